/*
 * Decrypts an embedded resource into a byte table and reads the assembly's own file from disk,
 * each once, into static fields shared by all calls. Each call then reads a 32-bit position from
 * the table at the given offset and reports whether the file byte at that position equals 128. Any
 * out-of-range read yields false instead of an exception.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
namespace OFPHANCAGLMHOFIHONKCFGEKFOLEGPBCBDHB
{
    internal partial class ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL
    {
        /// <summary>
        /// Both fields start empty, and an empty length means loading has not yet run, so the first
        /// call fills them.
        /// </summary>
        private static byte[] table = new byte[0];
        private static byte[] assemblyBytes = new byte[0];

        /// <summary>
        /// Location is the path of the file the assembly was loaded from.
        /// </summary>
        private static string GetLocation(Assembly assembly) {
            return assembly.Location;
        }

        private static byte[] ReadAllBytes(string path) {
            return File.ReadAllBytes(path);
        }

        private static SymmetricAlgorithm CreateCipher() {
            // The cipher of the hidden table is not part of this source.
            throw new NotSupportedException();
        }

        /// <summary>
        /// NoInlining stops the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HBJFKINCBHHMHFBCEHNPDEHGNIIMOFGLNGBK(int offset) {
            if (table.Length == 0) {
                Assembly assembly = typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly;
                BinaryReader binaryReader = new BinaryReader(assembly.GetManifestResourceStream("37a8c820-1820-4fcd-a096-c14cff81a961"));
                binaryReader.BaseStream.Position = 0L;
                // The whole resource is read into memory as the ciphertext.
                byte[] encrypted = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);

                // Key material placeholders.
                byte[] key = new byte[32];
                byte[] iv = new byte[16];

                byte[] publicKeyToken = assembly.GetName().GetPublicKeyToken();
                if (publicKeyToken != null && publicKeyToken.Length > 0) {
                    // The token's eight bytes go to the odd IV indexes: token byte 0 to iv[1],
                    // byte 7 to iv[15]; even indexes stay zero.
                    for (int index = 0; index < 8; index++) {
                        iv[index * 2 + 1] = publicKeyToken[index];
                    }
                }

                SymmetricAlgorithm symmetricAlgorithm = CreateCipher();
                symmetricAlgorithm.Mode = CipherMode.CBC;
                ICryptoTransform decryptor = symmetricAlgorithm.CreateDecryptor(key, iv);
                MemoryStream memoryStream = new MemoryStream();
                CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write);
                cryptoStream.Write(encrypted, 0, encrypted.Length);
                // FlushFinalBlock writes the last block, so ToArray returns the complete
                // plaintext.
                cryptoStream.FlushFinalBlock();
                table = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                binaryReader.Close();
            }

            if (assemblyBytes.Length == 0) {
                Assembly assembly = typeof(ACAGKODPNDMKBMAAHOGHNMCHKFKAFDFKHBOL).Assembly;
                // The check reads the file as stored on disk, not the loaded image.
                assemblyBytes = ReadAllBytes(GetLocation(assembly));
            }

            // If offset + 3 is past the end of the table, the read throws and position stays 0.
            int position = 0;
            try {
                byte[] values = new byte[4];
                values[0] = table[offset];
                values[1] = table[offset + 1];
                values[2] = table[offset + 2];
                values[3] = table[offset + 3];
                // BitConverter uses machine byte order; on little-endian, bytes 10 00 00 00 give
                // position 16.
                position = BitConverter.ToInt32(values, 0);
            }
            catch {
            }

            // A position outside assemblyBytes throws, and that case returns false.
            try {
                // A negative position also throws, so it returns false.
                if (assemblyBytes[position] == 128) {
                    return true;
                }
            }
            catch {
            }
            return false;
        }
    }
}
