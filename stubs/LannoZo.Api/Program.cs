// Stand-in for the Identity and MobileApi servers.
using LannoZo.Api;

var app = ApiServer.Build(args);
app.Run();
