/*
 * Runs the client's auth calls against the shared site fixture in the "site" collection, so these
 * tests do not run in parallel with each other and share the client's static settings. Most steps
 * go through SiteFixture helpers: NewUser makes a fresh account that later calls act as, Ok
 * unwraps a successful reply as the given type, and ErrorText pulls the text out of an error
 * reply. Tests that change static state restore it in a finally block so later tests see the usual
 * setup; that state is the server key, the website address, the licence flag and email validation.
 */
using PixelPhotoClient;
using PixelPhotoClient.Classes.Auth;
using PixelPhotoClient.Classes.Global;
using PixelPhotoClient.RestCalls;
using Xunit;
using static Tests.Client.SiteFixture;

namespace Tests.Client;

[Collection("site")]
public class AuthTests
{
    /// <summary>
    /// Turns an encoded text into the expected message through the client's own BinaryData, so the
    /// test compares against what that function yields.
    /// </summary>
    static string Hidden(string base64) => PixelPhotoClient.Client.Function.BinaryData(base64);

    [Fact]
    public async Task LicenceIsRefusedAndTurnsASuccessfulLoginInto404()
    {
        // The account exists before the licence check fails, so the later 404 comes from the
        // licence state, not from a missing user.
        await NewUser("licensed");
        var url = PixelPhotoClient.Client.WebsiteUrl;
        try
        {
            // The failed constructor leaves a global flag off, and from then on even the right
            // password gets a 404 carrying the licence message.
            var e = Assert.ThrowsAny<Exception>(() => new PixelPhotoClient.Client("any licence data"));
            Assert.Equal(Hidden("U29tZXRoaW5nIHdlbnQgd3Jvbmcgd2l0aCBjZXJ0IHZhbGlkYXRpb24g"), e.Message);
            Assert.Equal(url, PixelPhotoClient.Client.WebsiteUrl);
            Assert.False(Tools.BooleanResult.IsCorrect);

            var (status, reply) = await RequestsAsync.Auth.Login("licensed", "pass1", "device");
            Assert.Equal(404, status);
            Assert.Equal("error : " + Hidden("WW91ciBjZXJ0aWZpY2F0ZSBpcyBpbnZhbGlkIGNvbnRhY3Qgc3VwcG9ydCB0ZWFtIGJlZm9yZSBhbnkgZnVydGhlciBhY3Rpb24g"), reply);
        }
        finally
        {
            // Resetting the flag in finally keeps logins working for the rest of the collection,
            // whether or not an assertion failed.
            Tools.BooleanResult.IsCorrect = true;
        }
    }

    [Fact]
    public async Task SettingsComeWithTheServerKeyAndAreRefusedWithoutIt()
    {
        var settings = Ok<GetSettingsObject>(await Current.GetSettings());
        Assert.False(string.IsNullOrEmpty(settings.data.SiteName));
        // Validation is "off" by default; the register test switches it on and back.
        Assert.Equal("off", settings.data.Validation);

        // ServerKey is static, so every call uses the wrong key until finally puts Key back.
        PixelPhotoClient.Client.ServerKey = "wrong";
        try
        {
            var (status, reply) = await Current.GetSettings();
            Assert.Equal(400, status);
            Assert.Contains("server key", ErrorText(reply));
        }
        finally
        {
            PixelPhotoClient.Client.ServerKey = Key;
        }
    }

    [Fact]
    public async Task RegisterInBothModesAndRefusesBadInput()
    {
        Assert.True((await NewUser("alice")).Id > 0);

        // With email validation on, Register returns 200 with a MessageObject that names the
        // address, instead of a login reply.
        Site.EmailValidation = "on";
        try
        {
            var (status, reply) = await RequestsAsync.Auth.Register("bob", "pw", "pw", "bob@mail.test", "device", "on");
            Assert.Equal(200, status);
            Assert.Contains("bob@mail.test", Assert.IsType<MessageObject>(reply).Message);
        }
        finally
        {
            Site.EmailValidation = "off";
        }

        // Each bad case is matched on part of the error text: a taken username, passwords that
        // differ, and empty passwords.
        Assert.Contains("taken", ErrorText((await RequestsAsync.Auth.Register("alice", "pw", "pw", "other@mail.test", "d", "off")).Item2));
        Assert.Contains("match", ErrorText((await RequestsAsync.Auth.Register("carol", "pw", "px", "carol@mail.test", "d", "off")).Item2));
        Assert.Contains("fill", ErrorText((await RequestsAsync.Auth.Register("carol", "", "", "carol@mail.test", "d", "on")).Item2));
    }

    [Fact]
    public async Task LoginGivesASessionOnlyForTheRightPassword()
    {
        var id = (await NewUser("dave")).Id;
        // The test expects NewUser to set the password pass1. A fresh login opens a second
        // session, so its token differs from the one Current holds.
        var login = Ok<LoginObject>(await RequestsAsync.Auth.Login("dave", "pass1", "device"));
        Assert.Equal(id, login.data.UserId);
        Assert.NotEqual(Current.AccessToken, login.data.AccessToken);

        var (status, reply) = await RequestsAsync.Auth.Login("dave", "wrong", "device");
        Assert.Equal(400, status);
        Assert.Contains("Incorrect", ErrorText(reply));
    }

    [Fact]
    public async Task ForgetPasswordKnowsOnlyRegisteredEmails()
    {
        await NewUser("erin");
        Assert.Equal(200, (await RequestsAsync.Auth.ForgetPassword("erin@mail.test")).Item1);
        Assert.Contains("not found", ErrorText((await RequestsAsync.Auth.ForgetPassword("nobody@mail.test")).Item2));
    }

    [Fact]
    public async Task LogoutEndsTheSession()
    {
        var id = (await NewUser()).Id;
        Assert.Equal(200, (await RequestsAsync.Auth.Logout()).Item1);
        // After logout, the old token in Current is refused, shown by a user fetch failing with an
        // access token error.
        var (status, reply) = await RequestsAsync.User.FetchUserData(id.ToString());
        Assert.Equal(400, status);
        Assert.Contains("access token", ErrorText(reply));
    }

    [Fact]
    public async Task DeleteAccountNeedsThePasswordAndEndsTheAccount()
    {
        await NewUser("frank");
        Assert.Contains("Wrong password", ErrorText((await RequestsAsync.Auth.DeleteAccount("nope")).Item2));
        Assert.Equal(200, (await RequestsAsync.Auth.DeleteAccount("pass1")).Item1);
        // Once the account is deleted, the same credentials fail with 400.
        Assert.Equal(400, (await RequestsAsync.Auth.Login("frank", "pass1", "device")).Item1);
    }

    [Fact]
    public async Task SocialLoginKeepsOneUserPerProviderToken()
    {
        var first = Ok<LoginObject>(await RequestsAsync.Auth.SocialLogin("fb-token-1", "facebook"));
        // The same provider token maps to the same user on each login, and a new token makes a new
        // user.
        var again = Ok<LoginObject>(await RequestsAsync.Auth.SocialLogin("fb-token-1", "facebook"));
        var other = Ok<LoginObject>(await RequestsAsync.Auth.SocialLogin("fb-token-2", "facebook"));
        Assert.Equal(first.data.UserId, again.data.UserId);
        Assert.NotEqual(first.data.UserId, other.data.UserId);

        Ok<LoginObject>(await RequestsAsync.Auth.SocialLogin("g-token", "google", "g-key"));
        // A user created with a key on the second provider cannot sign in again without it; the
        // reply is an ErrorGoogleObject naming the missing google_key field.
        var (status, reply) = await RequestsAsync.Auth.SocialLogin("g-token", "google");
        Assert.Equal(400, status);
        Assert.Contains("google_key", Assert.IsType<ErrorGoogleObject>(reply).Message);
    }

    [Fact]
    public async Task AnEmptyWebsiteAddressFailsBeforeAnyRequest()
    {
        var url = PixelPhotoClient.Client.WebsiteUrl;
        // With an empty address, the login ends with a 404 and its own encoded message rather than
        // a network error; finally restores the address.
        PixelPhotoClient.Client.WebsiteUrl = "";
        try
        {
            var (status, reply) = await RequestsAsync.Auth.Login("x", "y", "z");
            Assert.Equal(404, status);
            Assert.Equal("error : " + Hidden("WW91ciB3ZWJzaXRlIFVSTCBpcyBFbXB0eQ=="), reply);
        }
        finally
        {
            PixelPhotoClient.Client.WebsiteUrl = url;
        }
    }
}
