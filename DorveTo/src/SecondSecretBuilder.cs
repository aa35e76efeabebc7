/*
 * Builds a fixed seven-character SecureString and maps a few integers to fixed negative codes; the
 * two methods share no state.
 */
using System.Security;

internal class SecondSecretBuilder {
  internal static SecureString BuildSecondSecret() {
    SecureString sec = SecureStringFactory.Create();
    SecureStringAppender.Append(sec, 'E');
    SecureStringAppender.Append(sec, 'n');
    SecureStringAppender.Append(sec, 'g');
    SecureStringAppender.Append(sec, 'l');
    SecureStringAppender.Append(sec, 'i');
    SecureStringAppender.Append(sec, 's');
    SecureStringAppender.Append(sec, 'h');
    
    return sec;
  }

  internal static int ComputeCode(int value) {
    switch (value) {
      case 35:
        return -29;
      case 36:
        return -5;
      case 37:
        return -25;
      case 43:
        return -8;
      case 46:
        return -26;
      case 47:
        return -2;
      // Any value outside the six listed cases gives -1, which no listed case returns; for
      // example, ComputeCode(43) gives -8 and ComputeCode(44) gives -1.
      default:
        return -1;
    }
  }
}
