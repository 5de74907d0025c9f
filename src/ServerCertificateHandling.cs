/*
 * Process-wide choice of how HTTPS connections made through ServicePointManager treat server
 * certificates. Assigning the property stores the choice, limits protocols to TLS 1.0 through 1.2,
 * and installs one of the two static callbacks or clears the callback. Until the setter runs, the
 * getter reports Default but nothing has been applied.
 */
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace Calranex.Aci {
	public class ServerCertificateHandling {
		public enum InvalidCertificateHandling {
			Default,
			Fail,
			Ignore
		}

		/// <summary>
		/// SSL certificate acceptance:
		/// Default - use standard handling
		/// Fail - fail connection on invalid certificate
		/// Ignore - accept invalid certificate 
		/// </summary>
		private static InvalidCertificateHandling invalidCertificateAction = InvalidCertificateHandling.Default;


		/// <summary>
		/// Accepts only when the platform reported no policy errors, so a name mismatch, an
		/// untrusted chain or a missing certificate each reject.
		/// </summary>
		private static RemoteCertificateValidationCallback failCallback = delegate(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors) {
			if(sslPolicyErrors == SslPolicyErrors.None) {
				return true;
			}
			return false;
		};


		/// <summary>
		/// Accepts every certificate whatever errors were reported.
		/// </summary>
		private static RemoteCertificateValidationCallback ignoreCallback = delegate(object sender, X509Certificate certification, X509Chain chain, SslPolicyErrors sslPolicyErrors) {
			return true;
		};


		public static InvalidCertificateHandling InvalidCertificateAction
		{
			get { return invalidCertificateAction; }
			set { 
				invalidCertificateAction = value;
				// Replaces any protocol setting made elsewhere in the process, on every
				// assignment, Default included.
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
				switch (value) {
					case InvalidCertificateHandling.Default:
						// A null callback leaves validation to the platform's standard checks.
						ServicePointManager.ServerCertificateValidationCallback = null;
						break;
					case InvalidCertificateHandling.Fail:
						ServicePointManager.ServerCertificateValidationCallback = failCallback;
						break;
					case InvalidCertificateHandling.Ignore:
						ServicePointManager.ServerCertificateValidationCallback = ignoreCallback;
						break;
				}
			}
		}		
	}
}
