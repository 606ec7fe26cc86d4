/*
 * Checks that LicenseProtector changes text when encrypting, decrypts it with the same key, and
 * gives an empty string for another key.
 */
using WinPosApp;
using Xunit;

public class LicenseProtectorTests
{
    [Fact]
    public void EncryptedTextDecryptsWithTheSameKeyOnly()
    {
        string cipher = LicenseProtector.Encrypt("POS terminal 7", "terminal-key");

        Assert.NotEqual("POS terminal 7", cipher);
        Assert.Equal("POS terminal 7", LicenseProtector.Decrypt(cipher, "terminal-key"));
        Assert.Equal("", LicenseProtector.Decrypt(cipher, "another-key"));
    }
}
