/*
 * Builds a SecureString holding a fixed six-character sequence.
 */
using System.Security;

internal class FirstSecretBuilder {
  internal static SecureString BuildFirstSecret() {
    // Characters are appended one call at a time, in order, to the instance
    // SecureStringFactory.Create returns.
    SecureString sec = SecureStringFactory.Create();
    SecureStringAppender.Append(sec, 'C');
    SecureStringAppender.Append(sec, 'a');
    SecureStringAppender.Append(sec, 'n');
    SecureStringAppender.Append(sec, 'a');
    SecureStringAppender.Append(sec, 'd');
    SecureStringAppender.Append(sec, 'a');

    return sec;
  }
}
