/*
 * Encrypts a string with AES-256 in CBC mode under the first half of a 64-byte key, appends an
 * HMAC-SHA256 of the IV plus ciphertext made with the second half, and Base64-encodes the result.
 * TryDecrypt checks that tag over the same bytes before it decrypts, so both calls must be given
 * the same key. CreateAes and Mac each copy their own 32-byte half out of the key.
 */
namespace Hand.Fendevio.FendevioCipher
{
	using System;
	using System.Security.Cryptography;
	using System.Text;

	/// <summary>
	/// マイナンバーを暗号化します（AES-256-CBC、HMAC-SHA256 で改ざんを検出）。
	/// 暗号文は Base64 で、IV（16 バイト）、暗号文、HMAC（32 バイト）の順です。
	/// 鍵（64 バイト）の前半 32 バイトを暗号化に、後半 32 バイトを HMAC に使います。
	/// </summary>
	public static class MynumberCipher
	{
		/// <summary>鍵の長さ（バイト）</summary>
		public const int KeyLength = 64;

		/// <summary>新しい鍵を作ります。</summary>
		public static byte[] CreateKey()
		{
			byte[] key = new byte[KeyLength];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(key);
			}
			return key;
		}

		/// <summary>平文を暗号化して Base64 で返します。</summary>
		public static string Encrypt(string plain_, byte[] key_)
		{
			using (Aes aes = CreateAes(key_))
			{
				aes.GenerateIV();
				// Null is encrypted as an empty string. Even empty input yields one 16-byte
				// padding block, so 12 UTF-8 bytes become 16 + 16 + 32 = 64 bytes, which is 88
				// Base64 characters.
				byte[] data = Encoding.UTF8.GetBytes(plain_ ?? string.Empty);
				byte[] cipher;
				using (ICryptoTransform t = aes.CreateEncryptor())
				{
					cipher = t.TransformFinalBlock(data, 0, data.Length);
				}
				byte[] body = new byte[aes.IV.Length + cipher.Length];
				Buffer.BlockCopy(aes.IV, 0, body, 0, aes.IV.Length);
				Buffer.BlockCopy(cipher, 0, body, aes.IV.Length, cipher.Length);
				byte[] mac = Mac(body, key_);
				byte[] all = new byte[body.Length + mac.Length];
				Buffer.BlockCopy(body, 0, all, 0, body.Length);
				Buffer.BlockCopy(mac, 0, all, body.Length, mac.Length);
				return Convert.ToBase64String(all);
			}
		}

		/// <summary>
		/// Base64 の暗号文を復号します。空なら空、鍵が違うか壊れていれば false です。
		/// </summary>
		public static bool TryDecrypt(string cipher_, byte[] key_, out string plain_)
		{
			plain_ = string.Empty;
			if (string.IsNullOrEmpty(cipher_)) return true;
			byte[] all;
			try
			{
				all = Convert.FromBase64String(cipher_);
			}
			catch (FormatException)
			{
				return false;
			}
			// The minimum is a 16-byte IV, one cipher block and the 32-byte tag.
			if (all.Length < 16 + 16 + 32) return false;
			byte[] body = new byte[all.Length - 32];
			Buffer.BlockCopy(all, 0, body, 0, body.Length);
			byte[] mac = Mac(body, key_);
			int diff = 0;
			// Every tag byte is compared and the differences are ORed together, so the loop never
			// stops at the first mismatch.
			for (int i = 0; i < 32; i++) diff |= mac[i] ^ all[body.Length + i];
			if (diff != 0) return false;
			using (Aes aes = CreateAes(key_))
			{
				byte[] iv = new byte[16];
				Buffer.BlockCopy(body, 0, iv, 0, 16);
				aes.IV = iv;
				using (ICryptoTransform t = aes.CreateDecryptor())
				{
					plain_ = Encoding.UTF8.GetString(t.TransformFinalBlock(body, 16, body.Length - 16));
				}
			}
			return true;
		}

		private static Aes CreateAes(byte[] key_)
		{
			if (key_ == null || key_.Length != KeyLength) throw new CryptographicException("マイナンバーの暗号化キーが正しくありません。");
			Aes aes = Aes.Create();
			aes.KeySize = 256;
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			byte[] k = new byte[32];
			Buffer.BlockCopy(key_, 0, k, 0, 32);
			aes.Key = k;
			return aes;
		}

		private static byte[] Mac(byte[] data_, byte[] key_)
		{
			byte[] k = new byte[32];
			Buffer.BlockCopy(key_, 32, k, 0, 32);
			using (HMACSHA256 h = new HMACSHA256(k))
			{
				return h.ComputeHash(data_);
			}
		}
	}
}
