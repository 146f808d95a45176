/*
 * Encrypts and decrypts strings with AES using a 16-byte key derived from Application.productName.
 * The output carries the random IV as its first 8 UTF-16 characters, followed by the Base64
 * ciphertext. DecryptAES splits that same layout, so it only reads strings built by EncryptAES
 * under the same product name.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class EncryptionUtil
{
    public static string EncryptAES(string data)
    {
        byte[] initVectorBytes = new byte[16];
        byte[] keyBytes = new byte[16];

        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
        {
            random.GetBytes(initVectorBytes);
        }

        // Keep every UTF-16 unit of the vector outside the surrogate range so it survives the string round trip
        for (int i = 1; i < initVectorBytes.Length; i += 2)
        {
            // Odd indices hold the high byte of each little-endian UTF-16 unit, and 0xD8 to 0xDF
            // there would form a surrogate; for example, 0xDA & 0x7F gives 0x5A.
            if ((initVectorBytes[i] & 0xF8) == 0xD8)
            {
                initVectorBytes[i] &= 0x7F;
            }
        }

        // Loop over the product name and add their value
        int counter = 0;

        // The character sum seeds System.Random, so the key depends only on the product name, and
        // both methods derive it the same way.
        foreach (var ch in Application.productName)
        {
            counter += ch;
        }
        System.Random rng = new System.Random(counter);
        rng.NextBytes(keyBytes);

        Aes encryptor = Aes.Create();
        ICryptoTransform aesEncryptor = encryptor.CreateEncryptor(keyBytes, initVectorBytes);

        byte[] plainBytes = Encoding.Unicode.GetBytes(data);
        byte[] encryptedBytes = aesEncryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);

        // The IV is encoded as UTF-16 with Encoding.Unicode, so its 16 bytes become exactly 8
        // characters.
        string prefix = Encoding.Unicode.GetString(initVectorBytes);
        string suffix = Convert.ToBase64String(encryptedBytes);

        return prefix + suffix;
    }

    public static string DecryptAES(string data)
    {
        byte[] initVectorBytes = new byte[16];
        byte[] keyBytes = new byte[16];

        System.Random random = new System.Random();
        random.NextBytes(initVectorBytes);

        // Loop over the product name and add their value
        int counter = 0;

        foreach (var ch in Application.productName)
        {
            counter += ch;
        }
        System.Random rng = new System.Random(counter);
        rng.NextBytes(keyBytes);

        // 16 / 2 = 8 characters, which matches the IV prefix written by EncryptAES; everything
        // after it is the Base64 ciphertext.
        int prefixLength = initVectorBytes.Length / 2;
        string prefix = data.Substring(0, prefixLength);
        byte[] initVector = Encoding.Unicode.GetBytes(prefix);
        string suffix = data.Substring(prefixLength);

        Aes encryptor = Aes.Create();
        ICryptoTransform aesDecryptor = encryptor.CreateDecryptor(keyBytes, initVector);

        byte[] encryptedData = Convert.FromBase64String(suffix);
        byte[] plainBytes = aesDecryptor.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
        string plainData = Encoding.Unicode.GetString(plainBytes);

        return plainData;
    }
}
