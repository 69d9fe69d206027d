<root><imagestr>http://adserver.example/img/default.png</imagestr><clicklink>http://adserver.example/click</clicklink><uniquekey>d1</uniquekey></root>
