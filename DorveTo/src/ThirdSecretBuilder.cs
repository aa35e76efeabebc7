/*
 * Builds a SecureString by appending a fixed eight-character sequence, in order, to the instance
 * SecureStringFactory.Create returns.
 */
using System.Security;

internal class ThirdSecretBuilder {
  internal static SecureString BuildThirdSecret() {
    SecureString sec = SecureStringFactory.Create();
    SecureStringAppender.Append(sec, 'E');
    SecureStringAppender.Append(sec, 'n');
    SecureStringAppender.Append(sec, 'c');
    SecureStringAppender.Append(sec, 'o');
    SecureStringAppender.Append(sec, 'd');
    SecureStringAppender.Append(sec, 'i');
    SecureStringAppender.Append(sec, 'n');
    SecureStringAppender.Append(sec, 'g');

    return sec;
  }
}
