<Records><Record><AppName>Game</AppName><AppLogo>http://cp.example/img/app.png</AppLogo><Buy>http://cp.example/buy</Buy><More>http://cp.example/more</More></Record></Records>
