/*
 * Saves and loads a user name and password per server port as files under InsightData at the
 * system drive root, each field Rijndael-encrypted with the class's static key and IV. Saving
 * encrypts both strings as Unicode and writes them as length-prefixed blocks to a file picked by
 * the port parsed from the server URL. It then deletes the ASCII-era file and clears the cache.
 * Loading returns the cached pair under a lock when the port matches, and otherwise reads the same
 * layout back, decrypts it and caches it. VersionInfo reports a fixed version number.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace WebServiceAndClient
{
	public class CryptoService
	{
		// set the 32-byte encryption key here
		private static readonly byte [] m_encryptKey = new byte[32];

		// set the 16-byte initialisation vector here
		private static readonly byte [] m_encryptIV = new byte[16];

		// The root of the system drive ("C:\" on Windows). Where there is none (Mono on Linux,
		// whose SystemDirectory is empty) it is empty, and the files lie in the working directory.
		private static string SystemRoot
		{
			get { return System.Environment.SystemDirectory.Length >= 3 ? System.Environment.SystemDirectory.Substring(0,3) : ""; }
		}

		/// <summary>
		/// Whether this file exists decides the text encoding: ASCII when it is there, Unicode when
		/// it is not. Port 80 reads it when present, and every save deletes it.
		/// </summary>
		private static string m_cryptFilePath		= 
			SystemRoot + 
			"InsightData\\InsightUser.tmp";
		//Add unicode crypts file path .
		private static string m_unicodeCryptFilePath		= 
			SystemRoot + 
			"InsightData\\UnicodeInsightUser.tmp";

		/// <summary>
		/// An empty m_userName counts as "nothing cached", so a stored empty user name makes every
		/// load read the file again.
		/// </summary>
		private static string m_userName = "", m_password = "";
		// The port whose credentials are cached, and the lock that guards the cache.
		private static int m_cachedPort = -1;
		private static readonly object m_cacheLock = new object();

		//Encrypt the string passed; for the Unicode file (bForUnicodeFile) always as Unicode
		internal static int JWSS_EncryptString(string   stringData, 
			out byte [] encryptedData, bool bForUnicodeFile = false)
		{
            // These are declared outside the try so the finally block can close whichever ones
            // were created.
            System.IO.MemoryStream memoryStream = null;
            System.Security.Cryptography.CryptoStream cryptoStream = null;
            ICryptoTransform iEncryptor = null;
			encryptedData = null;
			try 
			{
                System.Text.Encoding iEncoder = null;
				// Decryption picks its encoding by the same file test but has no flag. Data must
				// therefore be read back under the same file state it was written in, or the bytes
				// are decoded with the wrong encoding.
				if(!bForUnicodeFile && File.Exists(m_cryptFilePath))
				{
					iEncoder = new ASCIIEncoding();
				}
				else
				{
					iEncoder = new UnicodeEncoding();
				}
				byte[] data = null;
				// RijndaelManaged defaults to a 128-bit block, CBC mode and PKCS7 padding, so the
				// 32-byte key and 16-byte IV give AES-256.
				RijndaelManaged RMCrypto = new RijndaelManaged();
				iEncryptor = RMCrypto.CreateEncryptor(m_encryptKey, m_encryptIV);
				memoryStream = new MemoryStream();
				cryptoStream = new CryptoStream(memoryStream, iEncryptor, CryptoStreamMode.Write);
				data = iEncoder.GetBytes(stringData);
				cryptoStream.Write(data,0,data.Length);       
				// FlushFinalBlock pads and writes the last block. For example, "abc" as Unicode is
				// 6 bytes and becomes 16 bytes of ciphertext.
				cryptoStream.FlushFinalBlock();
				encryptedData = memoryStream.ToArray();
			} 
			catch(System.Exception ex) 
			{
				throw ex;
			}
			finally
			{
				if(memoryStream!=null)
					memoryStream.Close();
				if(cryptoStream!=null)
					cryptoStream.Close();
				if(iEncryptor!=null)
					iEncryptor.Dispose();
			}
			// Always returns 0, and failures reach the caller only as exceptions.
			return 0;
		}

		//Decrypt the data passed and give out the string 
		internal static int JWSS_DecryptData(byte[] encryptedData,  
												out string decryptedString)
		{
			MemoryStream memoryStream = null;
			CryptoStream cryptoStream = null;
			ICryptoTransform iDecryptor = null;
			decryptedString = null;
			try 
			{
				System.Text.Encoding iEncoder = null;
				if(File.Exists(m_cryptFilePath))
				{
					iEncoder = new ASCIIEncoding();
				}
				else
				{
					iEncoder = new UnicodeEncoding();
				}
				byte[] data = null;
				RijndaelManaged RMCrypto = new RijndaelManaged();
				iDecryptor = RMCrypto.CreateDecryptor(m_encryptKey,m_encryptIV);
				memoryStream = new MemoryStream(encryptedData); 
				cryptoStream = new CryptoStream(memoryStream,iDecryptor, CryptoStreamMode.Read);
				// The ciphertext length is never smaller than the plaintext, so the buffer holds
				// it all, and bytes past the plaintext stay zero. In the "abc" example, 6 bytes
				// are filled and 10 stay zero.
				data = new byte[encryptedData.Length];
				cryptoStream.Read(data,0,data.Length);
				string strData = iEncoder.GetString(data);
				char[] trimArray={'\0'};
				// Strips the zero padding left in the buffer, which is five '\0' characters for
				// "abc". Any '\0' that really ended the stored string is lost too.
				decryptedString = strData.TrimEnd(trimArray);
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(memoryStream!=null)
					memoryStream.Close();
				if(cryptoStream!=null)
					cryptoStream.Close();
				if(iDecryptor!=null)
					iDecryptor.Dispose();
			}
			return 0;
		}
		/// <summary>
		/// Writes each field as a 4-byte length in machine byte order, followed by that many
		/// encrypted bytes: name first, then password.
		/// </summary>
		internal static int JWSS_SerializeUserInfo(string userName, string password, string strServerURL)
		{
			byte[] encryptedName = null, encryptedPass = null;
			FileStream fileStrm = null;
			try
			{
				// Passing true forces Unicode even while the ASCII file exists, to match the
				// Unicode files this method writes.
				JWSS_EncryptString(userName, out encryptedName, true);
				JWSS_EncryptString(password, out encryptedPass, true);

				byte[] iNameLen = BitConverter.GetBytes(encryptedName.Length);
				byte[] iPassLen = BitConverter.GetBytes(encryptedPass.Length);				
				
				string crFilePath	    = "";
				string portFile			= "";
				int	   iPortNumber      =  0;

				iPortNumber = GetPortNumberFromURL(strServerURL);
				portFile = iPortNumber.ToString();

				switch(iPortNumber)
				{
					case 0:
					case 80:
						crFilePath = m_unicodeCryptFilePath;
						break;
					default:
						crFilePath = SystemRoot + 
							"InsightData\\UnicodeInsightUser_";
						crFilePath += portFile;
						crFilePath += ".tmp";
						break;
				}
				// Create overwrites an existing file, and it throws if the InsightData directory
				// does not exist.
				fileStrm = new FileStream(crFilePath, FileMode.Create, FileAccess.Write);
				fileStrm.Write(iNameLen,0,4);
				fileStrm.Write(encryptedName,0,encryptedName.Length);
				fileStrm.Write(iPassLen,0,4);
				fileStrm.Write(encryptedPass,0,encryptedPass.Length);
				// Once this file is gone, decryption switches to Unicode and port-80 loads stop
				// choosing it. File.Delete does not throw when the file is already missing.
				File.Delete(m_cryptFilePath);
			}
			catch(System.Exception ex)
			{				
				throw ex;
			}
			finally
			{
				if(fileStrm != null)
				{
					//Give the file to disk
					fileStrm.Close();			
				}
			}
			// The next read loads what was just saved.
			lock(m_cacheLock) m_userName = "";
			return 0;
		}
		/// <summary>
		/// Holds the lock for the whole check-and-load, so the cache and m_cachedPort are updated
		/// together.
		/// </summary>
		internal static int JWSS_DeserializeUserInfo(out string userName, out string password, string strServerURL)
		{
			lock(m_cacheLock)
			{
				// Reloads when nothing is cached or the cached pair belongs to another port.
				// Switching between two ports therefore rereads the file on every switch.
				if(m_userName.CompareTo("") == 0 || m_cachedPort != GetPortNumberFromURL(strServerURL))
				{
					string iValue				=   null;
					string txtValue				=   null;
					FileStream fileReader		=	null;
	
					byte[] userNameLen			=	new byte[4];
					byte[] passwordLen			=	new byte[4];
					string crFilePath			=	"";
					string portFile				=	"";
					int iPortNumber				=	0;
	


					userName					=	null;
					password					=	null;


					try
					{
						iPortNumber = GetPortNumberFromURL(strServerURL);
				
						// Only an explicit port 80 reads the ASCII file. A URL with no port (0)
						// goes to the Unicode file.
						if(iPortNumber == 80 && File.Exists(m_cryptFilePath) == true)
						{
							fileReader = new FileStream(m_cryptFilePath, FileMode.Open, FileAccess.Read);
						}
						else
						{
							portFile = iPortNumber.ToString();

							switch(iPortNumber)
							{
								case 0:
								case 80:
									crFilePath = m_unicodeCryptFilePath;
									break;
								default:
									crFilePath = SystemRoot + 
										"InsightData\\UnicodeInsightUser_";
									crFilePath += portFile;
									crFilePath += ".tmp";
									break;
							}

							fileReader = new FileStream(crFilePath, FileMode.Open, FileAccess.Read);
						}
						// Reads the blocks back in the order JWSS_SerializeUserInfo wrote them,
						// each length prefix sizing the next read.
						fileReader.Read(userNameLen,0,4);
						byte[] encryptedName = new byte[BitConverter.ToInt32(userNameLen,0)];
						fileReader.Read(encryptedName,0,encryptedName.Length);
						fileReader.Read(passwordLen,0,4);
						byte[] encryptedPass = new byte[BitConverter.ToInt32(passwordLen,0)];
						fileReader.Read(encryptedPass,0,encryptedPass.Length);

						JWSS_DecryptData(encryptedName, out iValue);
						JWSS_DecryptData(encryptedPass, out txtValue);
						m_userName = userName = iValue;
						m_password = password = txtValue;
						// Records the port the cache belongs to, which the reload test compares
						// against.
						m_cachedPort = iPortNumber;
					}
					catch(System.Exception ex)
					{				
						throw ex;
					}
					finally
					{
						if(fileReader != null)
						{
							fileReader.Close();
						}
					}
				}
				else
				{
					userName = m_userName;
					password = m_password;
				}
			}
			return 0;
		}
		internal static int GetPortNumberFromURL(  string	strInUrl)
		{
			String displayString		=	"";
			int    displayIndex         =    0;
			int    directoryIndex       =    0;
			int    displayLength        =    0;
			string strPort              =    "";
			int	   port					=	 0;

			try
			{
				displayIndex = strInUrl.IndexOf("://");

				// Requires something before "://", so a string that starts with "://" yields 0.
				if ( displayIndex > 0)
				{//found display specification
					displayIndex += 3;
					// When no "/" follows the host, the authority runs to the end of the string.
					directoryIndex = strInUrl.IndexOf("/",displayIndex);
					if ( directoryIndex > displayIndex )
					{		
						displayLength = directoryIndex - displayIndex;
						displayString = strInUrl.Substring(displayIndex,displayLength);	 
					}
					else
					{
						displayLength = strInUrl.Length - displayIndex;
						displayString = strInUrl.Substring(displayIndex,displayLength);	 
					}
				}
				directoryIndex = 0;
				displayIndex   = 0;
				// Takes the last colon so that only the text after it is parsed as the port.
				displayIndex = displayString.LastIndexOf(":");
				if ( displayIndex > 0 )
				{
					displayIndex++;
					directoryIndex = displayString.Length;
					if ( directoryIndex > displayIndex )
					{
						displayLength = directoryIndex - displayIndex;
						strPort = displayString.Substring(displayIndex,displayLength);	 
						port = Int32.Parse(strPort);
					}
					else
					{
						strPort = displayString.Substring(displayIndex,directoryIndex);	 
						port = Int32.Parse(strPort);
					}
				}
			}
			catch(System.Exception ex)
			{				
				throw ex;
			}
			return port;
		}
	}

	/// <summary>
	/// Version History of the Insight Web Service Driver Software
	/// </summary>
	public class VersionInfo
	{
		private const int iWebServiceAndClientVersion = 27;
		public VersionInfo()
		{
		}

		/// <summary>
		/// Returns the constant iWebServiceAndClientVersion, currently 27.
		/// </summary>
		public static int GetWebServiceAndClientVersion()
		{
			return iWebServiceAndClientVersion;
		}
	}
}
