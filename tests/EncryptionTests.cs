/*
 * Round-trips mixed-script text through DataEncryptDecrypt, checking the ciphertext differs and
 * decrypts back intact.
 */
using Xunit;

public class EncryptionTests
{
    [Fact]
    public void EncryptThenDecryptGivesBackTheText()
    {
        // The Korean characters check that multibyte text survives the round trip.
        var secret = DataEncryptDecrypt.encryData("save 한글 123");
        Assert.NotEqual("save 한글 123", secret);
        Assert.Equal("save 한글 123", DataEncryptDecrypt.Decrypt(secret));
    }
}
