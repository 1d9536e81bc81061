using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Hash that the score server checks with each posted score.
/// </summary>
public class Md5 {
	/// <summary>
	/// Lowercase hex MD5 of the UTF-8 text.
	/// </summary>
	public static string Md5Sum(string strToEncrypt) {
		byte[] hashBytes = MD5.HashData(Encoding.UTF8.GetBytes(strToEncrypt));
		return System.Convert.ToHexStringLower(hashBytes);
	}
}
