using ApiServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PixelPhotoClient;
using PixelPhotoClient.Classes.Auth;
using PixelPhotoClient.Classes.Global;
using PixelPhotoClient.RestCalls;
using Xunit;

namespace Tests.Client;

/// <summary>
/// Starts the server stand-in once, on 127.0.0.1 and a free port, and sets up the client behind
/// the licence check: the refused constructor leaves Client.Function set, and the test sets the
/// address, key and flag that a valid licence would have given.
/// </summary>
public class SiteFixture : IAsyncLifetime
{
    public const string Key = "test-server-key";
    public static SiteServer Site { get; private set; }
    WebApplication app;

    public async Task InitializeAsync()
    {
        app = SiteServer.Build(["--urls", "http://127.0.0.1:0", "--ServerKey=" + Key]);
        await app.StartAsync();
        Site = app.Services.GetRequiredService<SiteServer>();
        Assert.ThrowsAny<Exception>(() => new PixelPhotoClient.Client("not a licence"));
        PixelPhotoClient.Client.WebsiteUrl = app.Urls.First();
        PixelPhotoClient.Client.ServerKey = Key;
        Tools.BooleanResult.IsCorrect = true;
        RestHttp.InitializeClient();
        Assert.Equal(200, (await Current.GetSettings()).Item1);
    }

    public async Task DisposeAsync() => await app.DisposeAsync();

    /// <summary>Registers a new user, signs in as them and returns their id and access token.</summary>
    public static async Task<Account> NewUser(string name = null)
    {
        name ??= "user" + Guid.NewGuid().ToString("N")[..8];
        var (status, reply) = await RequestsAsync.Auth.Register(name, "pass1", "pass1", name + "@mail.test", "device", "off");
        Assert.Equal(200, status);
        var data = ((RegisterObject)reply).data;
        Current.AccessToken = data.AccessToken;
        return new Account(data.UserId, data.AccessToken);
    }

    /// <summary>A local file with that extension, for the upload calls.</summary>
    public static string TempFile(string extension, string text = "file bytes")
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + extension);
        File.WriteAllText(path, text);
        return path;
    }

    public static string ErrorText(object reply) => Assert.IsType<ErrorObject>(reply).errors.ErrorText;

    public static T Ok<T>((int, object) result)
    {
        Assert.Equal(200, result.Item1);
        return Assert.IsType<T>(result.Item2);
    }
}

public record Account(int Id, string Token)
{
    public string IdText => Id.ToString();

    /// <summary>Makes the following calls as this user.</summary>
    public void Use() => Current.AccessToken = Token;
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFixture>;
