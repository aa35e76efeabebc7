/*
 * Encodes byte arrays as 32-symbol text and decodes such text back, using a symbol set read once
 * from string resources. The static constructor builds both lookup tables from that symbol set.
 * Encoding uses IndexToChar to map each 5-bit value to a symbol, and decoding uses CharToIndex to
 * map each symbol back. Input is handled in 5-byte groups of 8 symbols, and a short final group is
 * padded with '='.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EvmeVia
{
    public static class Base32Custom
    {
        static Base32Custom()
        {
            // Both lookup tables are built from this array, so it must be assigned first. The
            // encoder needs an entry for every value from 0 to 31, and a repeated symbol would
            // make Dictionary.Add throw.
            Alphabet = StringResources.LookupString(16629).ToCharArray();
            PaddingChar = '=';
            IndexToChar = BuildIndexToChar();
            CharToIndex = BuildCharToIndex();
        }

        private static readonly char[] Alphabet;

        private static readonly char PaddingChar;

        private static readonly Dictionary<int, char> IndexToChar;

        private static readonly Dictionary<char, int> CharToIndex;

        private static Dictionary<int, char> BuildIndexToChar()
        {
            var returnDictionary = new Dictionary<int, char>(Alphabet.Length);
            for (var i = 0; i < Alphabet.Length; i++)
            {
                returnDictionary.Add(i, Alphabet[i]);
            }

            return returnDictionary;
        }

        private static Dictionary<char, int> BuildCharToIndex()
        {
            var returnDictionary = new Dictionary<char, int>(Alphabet.Length);
            for (var i = 0; i < Alphabet.Length; i++)
            {
                returnDictionary.Add(Alphabet[i], i);
            }

            return returnDictionary;
        }

        /// <summary>
        /// Converts a value to a Base32 string (with custom alphabet)
        /// </summary>
        /// <param name="value">The value</param>
        /// <returns><see cref="string"/></returns>
        public static string ToBase32CustomString(byte[] value)
        {
            if (value == null) throw new ArgumentNullException(StringResources.LookupString(27178));

            var returnValue = new StringBuilder();
            var input = new MemoryStream(value);
            try
            {
                var group = new byte[5];
                while (input.Position < input.Length)
                {
                    int groupLength;
                    if (input.Position <= input.Length - 5)
                    {
                        input.Read(group, 0, 5);
                        groupLength = 5;
                    }
                    else
                    {
                        groupLength = (int)(input.Length - input.Position);
                        input.Read(group, 0, groupLength);
                    }

                    var finished = false;
                    for (var i = 0; i < 8; i++)
                    {
                        if (finished)
                            returnValue.Append(PaddingChar);
                        else
                        {
                            // Symbol i covers bits i*5 to i*5+4 of the 40-bit group: byteIndex is
                            // the byte it starts in, byteLeftOffset its start bit and
                            // byteRightOffset its end bit, modulo 8; for i = 1 these are 0, 5 and
                            // 2.
                            var byteIndex = i * 5 / 8;
                            var byteLeftOffset = i * 5 % 8;
                            var byteRightOffset = (i + 1) * 5 % 8;
                            int currentChar;
                            // An end past the start means the five bits lie in one byte; for i = 0
                            // this takes the top five bits of group[0].
                            if (byteRightOffset > byteLeftOffset)
                                currentChar = group[byteIndex] >> (8 - byteRightOffset) & 0x1F;
                            else
                            {
                                // The symbol spans two bytes: the low bits of this byte (the shift
                                // binds before &) move up and the next byte's top bits fill in.
                                // With no next byte, the symbol keeps zero low bits and the rest
                                // become padding, so 1 byte gives 2 symbols and 6 '='. Bytes left
                                // in group from an earlier pass are never read.
                                bool isInBounds = (byteIndex + 1) < groupLength;
                                currentChar = (group[byteIndex] & 0xFF >> byteLeftOffset) << byteRightOffset;
                                if (isInBounds)
                                    currentChar = currentChar | group[byteIndex + 1] >> (8 - byteRightOffset);
                                else
                                    finished = true;
                            }

                            returnValue.Append(IndexToChar[currentChar]);
                        }
                    }
                }
            }
            finally
            {
                if (input != null) input.Dispose();
            }

            return returnValue.ToString();
        }

        /// <summary>
        /// Converts a Base32 string (with custom alphabet) to a value
        /// </summary>
        /// <param name="value">The string</param>
        /// <returns><see cref="System.Byte"/></returns>
        public static byte[] FromBase32CustomString(string value)
        {
            if (value == null) throw new ArgumentNullException(StringResources.LookupString(23094));

            var stringValue = new List<byte>(value.Length);
            try
            {
                // An unknown symbol raises KeyNotFoundException, rethrown below as
                // ArgumentException.
                for (var i = 0; i < value.Length; i++)
                {
                    if (value[i] != PaddingChar)
                    {
                        stringValue.Add((byte)CharToIndex[value[i]]);
                        continue;
                    }

                    // The first '=' ends the data, and nothing after it is examined. Whole bytes
                    // leave 2, 4, 5 or 7 symbols in the last group, so padding after 1, 3 or 6
                    // symbols is rejected.
                    var lastModulo = i % 8;
                    var flag = (lastModulo == 1) || (lastModulo == 3) || (lastModulo == 6);
                    if (flag)
                        throw new ArgumentException(StringResources.LookupString(23068));
                    break;
                }

            }
            catch (KeyNotFoundException e)
            {
                throw new ArgumentException(StringResources.LookupString(23133), e);
            }

            // Five bits per symbol, rounded down: 7 symbols give 35 bits, so 4 bytes, and 3 bits
            // are dropped.
            var returnValue = new byte[stringValue.Count * 5 / 8];
            for (var i = 0; i < stringValue.Count; i++)
            {
                // For i = 1 the symbol starts at bit 5 of byte 0 and ends at offset 2, so value >>
                // 2 goes into byte 0 and value << 6 into byte 1.
                var byteIndex = i * 5 / 8;
                var bitOffset = i * 5 % 8;
                var byteLeftOffset = (i + 1) * 5 % 8;
                var byteRightOffset = 8 - byteLeftOffset;
                if (bitOffset < byteLeftOffset)
                    returnValue[byteIndex] |= (byte)(stringValue[i] << byteRightOffset);
                else
                {
                    returnValue[byteIndex] |= (byte)(stringValue[i] >> byteLeftOffset);
                    // This guard drops trailing bits past the output; for i = 7 the end offset is
                    // 0, so the << 8 part adds nothing.
                    if (byteIndex + 1 < returnValue.Length)
                        returnValue[byteIndex + 1] |= (byte)((stringValue[i] << byteRightOffset) & 0xFF);
                }
            }

            return returnValue;
        }
    }
}
