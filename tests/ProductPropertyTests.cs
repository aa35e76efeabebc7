/*
 * Covers the full cycle of QlmProductProperties using the shared Xml fixture: parsing, lookup,
 * serialization, enforced-value checks, merging and signature checks. Each test builds its own
 * instance from the fixture, so no test sees another's changes. The merge test chains its steps on
 * one instance, so each assert depends on the value the step before it left.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using DorveTo;
using Xunit;

// Product properties as QlmLicense hands them to the application: parsed from the server's XML,
// checked against enforced values, merged and written back.
public class ProductPropertyTests
{
    /// <summary>
    /// Holds one ppsu element carrying the activation key and five pp entries of four types. Bad
    /// pairs an unparsable defaultValue with a parsable value and an operation.
    /// </summary>
    private const string Xml =
        "<pps><ppsu v='AK-1'/>" +
        "<pp id='1' name='Seats' type='Integer' category='Limits' defaultValue='1' value='5' enforce='Enforce'/>" +
        "<pp id='2' name='Pro' type='Boolean' category='Limits' value='true'/>" +
        "<pp id='3' name='Blob' type='Binary' category='Data' value='AQID'/>" +
        "<pp id='4' name='Modules' type='Char' category='Limits' value='ABC,DEF'/>" +
        "<pp id='5' name='Bad' type='Integer' category='Limits' defaultValue='x' value='7' operation='Increment'/>" +
        "</pps>";

    [Fact]
    public void ParsesTheServersPropertyXml()
    {
        // The extra upp root shows the parser finds pps below another element. A document with no
        // pps element yields zero properties.
        var pps = new QlmProductProperties("<upp>" + Xml + "</upp>");
        Assert.Equal(5, pps.Count);
        Assert.Equal("AK-1", pps.ActivationKey);
        // Lookup ignores case on both category and name. Value is typed: Integer gives the int 5
        // and Binary gives a byte array, while PropertyValue of a Boolean is the string "true".
        var seats = pps.GetProperty("limits", "SEATS");
        Assert.Equal(5, seats.Value);
        Assert.Equal(EProductPropertyEnforce.Enforce, seats.Enforce);
        Assert.Equal("true", pps.GetProperty("Pro").PropertyValue);
        Assert.Equal(new byte[] { 1, 2, 3 }, pps.GetPropertyByID("3").Value);
        // An unparsable default leaves the value unparsed too; the operation is still read.
        var bad = pps.GetProperty("Bad");
        Assert.Null(bad.PropertyValue);
        Assert.Equal(EProductPropertyOperation.Increment, bad.PropertyValueOperation);
        // GetSortedList orders by name, so Bad comes first and Seats last.
        Assert.Equal(new[] { "Bad", "Blob", "Modules", "Pro", "Seats" },
            Array.ConvertAll(pps.GetSortedList(), p => p.Name));
        Assert.Equal(0, new QlmProductProperties("<other/>").Count);
    }

    [Fact]
    public void SerializeWritesWhatDeserializeReads()
    {
        var pps = new QlmProductProperties(Xml);
        // A serialized set must read back with the same count, typed values, enforce flag and
        // operation.
        var copy = new QlmProductProperties(pps.Serialize());
        Assert.Equal(pps.Count, copy.Count);
        Assert.Equal(5, copy.GetProperty("Limits", "Seats").Value);
        Assert.Equal(EProductPropertyEnforce.Enforce, copy.GetProperty("Seats").ProductPropertyEnforce);
        Assert.Equal(new byte[] { 1, 2, 3 }, copy.GetProperty("Blob").PropertyValue);
        Assert.Equal(EProductPropertyOperation.Increment, copy.GetProperty("Bad").PropertyValueOperation);
        // An empty set serializes to an empty string, not to an empty element.
        Assert.Equal(string.Empty, new QlmProductProperties().Serialize());
    }

    /// <summary>
    /// A differing value fails only when the row says Enforce, and a name absent from the set
    /// passes. Against the Modules value ABC,DEF, &amp; needs every term and | any term: B&amp;E
    /// passes, B&amp;X fails on X, and X|D passes on D.
    /// </summary>
    [Theory]
    [InlineData("<pps><pp name='Seats' type='Integer' category='Limits' value='5' enforce='Enforce'/></pps>", true)]
    [InlineData("<pps><pp name='Seats' type='Integer' category='Limits' value='6' enforce='Enforce'/></pps>", false)]
    [InlineData("<pps><pp name='Seats' type='Integer' category='Limits' value='6'/></pps>", true)]
    [InlineData("<pps><pp name='Other' type='Integer' category='Limits' value='6' enforce='Enforce'/></pps>", true)]
    [InlineData("<pps><pp name='Modules' type='Char' category='Limits' value='B&amp;E' enforce='Enforce'/></pps>", true)]
    [InlineData("<pps><pp name='Modules' type='Char' category='Limits' value='B&amp;X' enforce='Enforce'/></pps>", false)]
    [InlineData("<pps><pp name='Modules' type='Char' category='Limits' value='X|D' enforce='Enforce'/></pps>", true)]
    public void EnforcedPropertiesMustMatch(string enforced, bool expected)
    {
        var pps = new QlmProductProperties(Xml);
        string message;
        Assert.Equal(expected, pps.CheckEnforcedProperties(enforced, EProductPropertyEnforce.Enforce, out message));
        // The message is empty exactly when the check passes.
        Assert.Equal(expected, message.Length == 0);
    }

    [Fact]
    public void MergeAndSetValues()
    {
        var pps = new QlmProductProperties(Xml);
        var changes = new QlmProductProperties();
        // Seats with 3 and Decrement merges into the fixture's 5 as 2. The change's None replaces
        // the Enforce flag.
        changes.AddProductPropertyEx1("9", "Limits", "Seats", "Integer", "", "3", EProductPropertyEnforce.None);
        ((QlmProductProperty)changes.GetProperty("Seats")).PropertyValueOperation = EProductPropertyOperation.Decrement;
        // Merging does not add a property the set lacks.
        changes.AddProductProperty("8", "Limits", "Missing", "Integer", "", "1");
        pps.MergeProperties(changes, false);
        Assert.Equal(2, pps.GetProperty("Seats").Value);
        Assert.Equal(EProductPropertyEnforce.None, pps.GetProperty("Seats").Enforce);
        Assert.Null(pps.GetProperty("Missing"));

        // Values stamped long ago are merged only when asked to always merge.
        var old = new QlmProductProperties("<pps><pp name='Seats' type='Integer' category='Limits' value='9' lastUpdate='01/01/2020 00:00:00'/></pps>");
        // With false, the old lastUpdate stamp keeps the current 2. With true, the old value 9
        // replaces it.
        pps.MergeProperties(old, false);
        Assert.Equal(2, pps.GetProperty("Seats").Value);
        pps.MergeProperties(old, true);
        Assert.Equal(9, pps.GetProperty("Seats").Value);

        // SetValues matches by id: id 1 is Seats and becomes 11, and id 77 matches nothing and is
        // skipped without error.
        pps.SetValues("<pps><pp id='1' type='Integer' value='11'/><pp id='77' type='Integer' value='1'/></pps>");
        Assert.Equal(11, pps.GetProperty("Seats").Value);
        // Unlike parsing, adding an unparsable Integer value directly throws.
        Assert.Throws<FormatException>(() => pps.AddProductProperty("10", "", "N", "Integer", "", "x"));
    }

    [Fact]
    public void SignedPropertiesAreCheckedWithThePublicKey()
    {
        using (var rsa = new RSACryptoServiceProvider(1024))
        {
            var doc = new XmlDocument();
            doc.LoadXml(Xml);
            // An enveloped XML-DSig signature over the whole document (empty reference Uri),
            // appended inside the root element.
            var signed = new SignedXml(doc) { SigningKey = rsa };
            var reference = new Reference { Uri = "" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            // The false argument exports only the public parameters, so verification cannot use
            // the private key.
            string publicKey = rsa.ToXmlString(false);

            Assert.Equal(5, new QlmProductProperties(doc.OuterXml, publicKey).Count);
            // The signed document is written with double-quoted attributes, hence the quote swap.
            // Changing 5 to 50 breaks the digest, and the constructor throws.
            string tampered = doc.OuterXml.Replace("value='5'".Replace('\'', '"'), "value=\"50\"");
            Assert.Throws<InvalidOperationException>(() => new QlmProductProperties(tampered, publicKey));
            string message;
            // Unsigned XML fails validation with a non-empty message.
            Assert.False(new QlmProductProperties().ValidateSignature(Xml, publicKey, out message));
            Assert.NotEqual(string.Empty, message);
        }
    }
}
