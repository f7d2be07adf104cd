// How an app uses the client: new Client(data) with its licence data, then settings and login.
// Usage: dotnet run --project examples/ClientExample -- <licence data> [username] [password]
using PixelPhotoClient;
using PixelPhotoClient.RestCalls;

var data = args.Length > 0 ? args[0] : "";
try
{
    new Client(data);
    Console.WriteLine("Licence accepted for " + Client.WebsiteUrl);
}
catch (Exception e)
{
    Console.WriteLine("Licence refused: " + e.Message);
}

var (settingsStatus, settings) = await Current.GetSettings();
Console.WriteLine($"GetSettings: {settingsStatus} {settings}");

var (loginStatus, login) = await RequestsAsync.Auth.Login(args.ElementAtOrDefault(1) ?? "demo", args.ElementAtOrDefault(2) ?? "secret", "example-device");
Console.WriteLine($"Login: {loginStatus} {login}");
