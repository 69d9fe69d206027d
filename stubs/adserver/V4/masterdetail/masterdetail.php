<root>
<adstartday>0</adstartday><fulladsdisable>1</fulladsdisable><fulladsstart>1</fulladsstart><fulladsend>1</fulladsend>
<removeapptext>Go ad-free with the full version.</removeapptext><removeappurl>NA</removeappurl>
<reviewprompt>NA</reviewprompt><buyappprompt>NA</buyappprompt><downloadappprompt>NA</downloadappprompt>
<reviewtext>Enjoying the game? Rate it.</reviewtext><reviewurl>http://adserver.example/review</reviewurl>
<buyapptext>Get the full version.</buyapptext><buyappurl>NA</buyappurl>
<moreapptext>More games to try.</moreapptext><moreappurl>http://adserver.example/more</moreappurl>
<versiontext>A new version is out.</versiontext><versionurl>http://adserver.example/app.apk</versionurl>
<versiontimercheck>0</versiontimercheck><versionupdate>1</versionupdate>
<waittimerdaystart>0</waittimerdaystart><waittimernewstatus>0</waittimernewstatus><waittimernavigation>2</waittimernavigation><waittimerdaycount>3</waittimerdaycount><waittimer>2:5,1:10</waittimer>
<defaultbannerukey>b1</defaultbannerukey><defaultbannerfetchtime>3</defaultbannerfetchtime><defaultfullbannerukey>d1</defaultfullbannerukey>
<broadcastdata>1@1@1</broadcastdata>
</root>
