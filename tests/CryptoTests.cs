/*
 * Exercises the elliptic-curve and signing code at three levels: raw point arithmetic on a toy
 * curve, EllipticCurveDsa on caller-supplied curves, and the IsCrypto and RsaCrypto wrappers that
 * work with text, key files and XML. Each EllipticCurveDsa test first generates a key pair with
 * GenerateKeyPair and then signs, verifies or validates with it. The checks cover both outcomes:
 * an honest signature must verify, and any change to the signature, message, key or encoding must
 * either make Verify return false or make a Validate or Load method throw.
 */
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using EvmeVia;
using Xunit;

public class CryptoTests
{
    // y^2 = x^3 + 2x + 2 over F17; G = (5, 1) generates a group of order 19.
    static readonly EllipticCurve Toy = new EllipticCurve(17, 2, 2);
    static readonly EllipticCurvePoint ToyG = new EllipticCurvePoint(5, 1, 17);

    // The 5-byte curve of IsCrypto, supplied here by the caller.
    static EllipticCurveDsa CallerDsa()
    {
        // The final constructor argument is 5 here and 32 for secp256k1 below, matching the byte
        // sizes the comments give each curve.
        BigInteger p = 609974289077L;
        return new EllipticCurveDsa(new EllipticCurve(p, 255468607911L, 619685643), 609972751777L,
            new EllipticCurvePoint(387449541599L, 343490943736L, p), 5);
    }

    [Fact]
    public void CurveArithmeticFollowsTheGroupLaw()
    {
        // Worked doubling of G = (5, 1): slope = (3·25 + 2)/(2·1) = 9·9 = 13 mod 17, x = 13² − 10
        // = 6, y = 13·(5 − 6) − 1 = 3.
        Assert.Equal(new EllipticCurvePoint(6, 3), Toy.Add(ToyG, ToyG));
        // 5G + 3G below is 8G, and 19G is the identity because the group order is 19.
        Assert.Equal(new EllipticCurvePoint(10, 6), Toy.ScalarMultiply(ToyG, 3));
        Assert.Equal(new EllipticCurvePoint(13, 7), Toy.Add(Toy.ScalarMultiply(ToyG, 5), Toy.ScalarMultiply(ToyG, 3)));
        Assert.Equal(EllipticCurve.TrivialPoint, Toy.ScalarMultiply(ToyG, 19));
        Assert.True(Toy.CheckIsOnCurve(Toy.ScalarMultiply(ToyG, 7)));
        // For (5, 2), y² is 4 but x³ + 2x + 2 is 137 ≡ 1 mod 17, so the point is off the curve.
        Assert.False(Toy.CheckIsOnCurve(new EllipticCurvePoint(5, 2)));
    }

    [Fact]
    public void SignaturesOnACallersCurveVerify()
    {
        var dsa = CallerDsa();
        // ValidateKeyPair returns nothing, so this test passes only if it throws nothing, and
        // GetPublicKey must derive the same public key from the private key.
        dsa.GenerateKeyPair(out byte[] privateKey, out byte[] publicKey);
        dsa.ValidateKeyPair(privateKey, publicKey);
        Assert.Equal(publicKey, dsa.GetPublicKey(privateKey));
        // Many messages, so digests and signature halves of every sign and size occur.
        for (int i = 0; i < 100; i++)
        {
            byte[] message = Encoding.UTF8.GetBytes("message " + i);
            // The message text is the failure label, so a failing case reports which i broke.
            Assert.True(dsa.Verify(dsa.Sign(message, privateKey), message, publicKey), "message " + i);
        }
    }

    // A base point may have a coordinate between the subgroup order and the prime (148653 G of the
    // 5-byte curve), and a key may be longer than the 20-byte digest (secp256k1).
    [Fact]
    public void OtherBasePointsAndLongerKeysSign()
    {
        EllipticCurveDsa caller = CallerDsa();
        BigInteger p256 = BigInteger.Parse("0FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFEFFFFFC2F", NumberStyles.HexNumber);
        var algorithms = new[]
        {
            new EllipticCurveDsa(caller.Curve, caller.SubgroupOrder, new EllipticCurvePoint(609972914047L, 580275481683L, caller.Curve.Prime), 5),
            new EllipticCurveDsa(new EllipticCurve(p256, 0, 7),
                BigInteger.Parse("0FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFEBAAEDCE6AF48A03BBFD25E8CD0364141", NumberStyles.HexNumber),
                new EllipticCurvePoint(BigInteger.Parse("079BE667EF9DCBBAC55A06295CE870B07029BFCDB2DCE28D959F2815B16F81798", NumberStyles.HexNumber),
                    BigInteger.Parse("0483ADA7726A3C4655DA4FBFC0E1108A8FD17B448A68554199C47D08FFB10D4B8", NumberStyles.HexNumber), p256), 32),
        };
        byte[] message = Encoding.UTF8.GetBytes("licence 42");
        foreach (var dsa in algorithms)
        {
            dsa.GenerateKeyPair(out byte[] privateKey, out byte[] publicKey);
            Assert.True(dsa.Verify(dsa.Sign(message, privateKey), message, publicKey));
        }
    }

    [Fact]
    public void TamperedSignatureMessageOrKeyFailsToVerify()
    {
        var dsa = CallerDsa();
        dsa.GenerateKeyPair(out byte[] privateKey, out byte[] publicKey);
        dsa.GenerateKeyPair(out _, out byte[] otherPublicKey);
        byte[] message = Encoding.UTF8.GetBytes("licence 42");
        byte[] signature = dsa.Sign(message, privateKey);

        byte[] tampered = (byte[])signature.Clone();
        // Flipping one bit inside the signature must make Verify return false, not throw.
        tampered[1] ^= 0x01;
        Assert.False(dsa.Verify(tampered, message, publicKey));
        Assert.False(dsa.Verify(signature, Encoding.UTF8.GetBytes("licence 43"), publicKey));
        Assert.False(dsa.Verify(signature, message, otherPublicKey));
        // A zero-filled buffer one byte shorter than a real signature is rejected because of its
        // length.
        Assert.False(dsa.Verify(new byte[signature.Length - 1], message, publicKey));
    }

    [Fact]
    public void PointsAndKeysOffTheCurveAreRejected()
    {
        var dsa = CallerDsa();
        dsa.GenerateKeyPair(out byte[] privateKey, out byte[] publicKey);
        byte[] offCurve = (byte[])publicKey.Clone();
        // The test relies on flipping the last bit of the encoded key to move the point off the
        // curve.
        offCurve[offCurve.Length - 1] ^= 0x01;
        byte[] message = new byte[] { 1, 2, 3 };

        Assert.Throws<FormatException>(() => dsa.ValidatePublicKey(offCurve));
        // Verify reports the bad key as false, whereas ValidatePublicKey throws.
        Assert.False(dsa.Verify(dsa.Sign(message, privateKey), message, offCurve));
        // The private key equals the subgroup order passed in CallerDsa, which is out of range.
        // BigInteger.ToByteArray gives little-endian two's-complement bytes.
        Assert.Throws<FormatException>(() => dsa.ValidatePrivateKey(new BigInteger(609972751777L).ToByteArray()));
        // The private key is paired with the curve's base point, encoded with 10, instead of its
        // own public key.
        Assert.Throws<FormatException>(() => dsa.ValidateKeyPair(privateKey, new EllipticCurvePoint(387449541599L, 343490943736L).Encode(10)));
    }

    [Fact]
    public void IsCryptoSignsAndVerifiesText()
    {
        var crypto = new IsCrypto();
        crypto.GenerateKeyPair(out string privateKey, out string publicKey);
        string signature = crypto.SignMessage("Serial 1234", privateKey);

        Assert.True(crypto.VerifyMessage(signature, "Serial 1234", publicKey));
        Assert.False(crypto.VerifyMessage(signature, "Serial 1235", publicKey));
        // Input that is not base64 makes VerifyMessage return false instead of throwing.
        Assert.False(crypto.VerifyMessage("not base64!", "Serial 1234", publicKey));
    }

    [Fact]
    public void KeyFilesAreLoadedAndValidated()
    {
        var crypto = new IsCrypto();
        crypto.GenerateKeyPair(out string privateKey, out string publicKey);
        // A fresh directory named with a hyphen-free Guid keeps parallel runs apart, and the
        // finally block deletes it recursively even when an assert fails.
        string dir = Path.Combine(Path.GetTempPath(), "crypto-keys-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            string privateFile = Path.Combine(dir, "private.key"), publicFile = Path.Combine(dir, "public.key"), badFile = Path.Combine(dir, "bad.key");
            File.WriteAllText(privateFile, privateKey);
            File.WriteAllText(publicFile, publicKey);
            File.WriteAllText(badFile, "###");

            Assert.Equal(privateKey, crypto.LoadAndValidatePrivateKey(privateFile));
            Assert.Equal(publicKey, crypto.LoadAndValidatePublicKey(publicFile));
            // A well-formed key of the wrong kind raises FormatException, while the unreadable
            // "###" content raises KeyIOException.
            Assert.Throws<FormatException>(() => crypto.LoadAndValidatePublicKey(privateFile));
            Assert.Throws<KeyIOException>(() => crypto.LoadAndValidatePrivateKey(badFile));
        }
        finally
        {
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void RsaXmlSignatureSignsAndVerifiesOnce()
    {
        string privateXml, publicXml;
        // The XML strings carry the key, so the provider can be disposed before they are used.
        // true includes the private parameters and false exports only the public ones.
        using (var rsa = new RSACryptoServiceProvider(1024))
        {
            privateXml = rsa.ToXmlString(true);
            publicXml = rsa.ToXmlString(false);
        }
        string signed;
        using (var signer = new RsaCrypto())
        {
            signer.PrivateKey = privateXml;
            signed = signer.MakeXmlDigitalSignature("<License><Key>ABC</Key></License>", false);
        }
        using (var verifier = new RsaCrypto())
        {
            verifier.PublicKey = publicXml;
            Assert.True(verifier.VerifyXmlDigitalSignature(signed));
            // In place of the closing tag, this inserts a copy of everything from the first
            // <Signature onward, so the document holds two signatures and verification must throw.
            string twice = signed.Replace("</License>", signed.Substring(signed.IndexOf("<Signature")));
            Assert.Throws<CryptographicException>(() => verifier.VerifyXmlDigitalSignature(twice));
        }
    }

    [Fact]
    public void SecretBuildersSpellTheirWords()
    {
        Assert.Equal("CanadaEnglishEncoding", string.Concat(
            SecretProvider.ConvertToString(FirstSecretBuilder.BuildFirstSecret()),
            SecretProvider.ConvertToString(SecondSecretBuilder.BuildSecondSecret()),
            SecretProvider.ConvertToString(ThirdSecretBuilder.BuildThirdSecret())));
    }
}
