/*
 * Lets a web request accept a server certificate only when the reported certificate problem code
 * is zero.
 */
using System.Net;

namespace WebServiceClient 
{
	internal class AcceptAllCertificatePolicy: System.Net.ICertificatePolicy  
	{
		public AcceptAllCertificatePolicy()
		{}

		public bool CheckValidationResult(System.Net.ServicePoint sPoint, 
			System.Security.Cryptography.X509Certificates.X509Certificate cert, 
			System.Net.WebRequest wRequest, int certProb)
		{
			// Accept only certificates without problems
			return certProb == 0;
		}
	}
}
