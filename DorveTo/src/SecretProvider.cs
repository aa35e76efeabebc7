/*
 * Builds one SecureString lazily and caches it in a static field. It also copies a SecureString
 * into a managed string through an unmanaged buffer that is released in a finally block.
 */
using System;
using System.Security;

internal class SecretProvider {
  private static SecureString secret;

  internal static SecureString GetSecret() {
    // Only a call that finds the cache null composes a value, and later calls return the cached
    // instance. If Compose returns null, the next call composes again.
    if (secret == null) {
      secret = SecureStringComposer.Compose(
        StringResources.LookupString(10407),
        KeyCombiner.Combine(
          ByteArrayConverter.Convert(KeyPartOneSource.GetPart()),
          ByteArrayConverter.Convert(KeyPartTwoSource.GetPart()),
          ByteArrayConverter.Convert(KeyPartThreeSource.GetPart())),
        EncodingProvider.GetEncoding());
    }
    return secret;
  }

  internal static string ConvertToString(SecureString value) {
    IntPtr valuePtr = IntPtr.Zero;
    try {
      valuePtr = SecureStringMarshaller.ToUnmanaged(value);
      return UnmanagedStringReader.Read(valuePtr);
    } finally {
      // valuePtr starts as IntPtr.Zero, so if marshalling throws, Release receives Zero.
      UnmanagedMemoryReleaser.Release(valuePtr);
    }
  }
}
