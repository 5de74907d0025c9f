namespace Calranex.Aci {
	/// <summary>
	/// Root of all external method commands
	/// </summary>
	public class ExternalMethod : AciBase {
		/// <summary>
		/// Stays 0 unless the reply or ErrorResponse sets it.
		/// </summary>
		protected uint errorCode;		//  error code
		protected string errorDescr;		//  error description
		/// <summary>
		/// Kept as the raw attribute text, so checks compare strings such as "0", not numbers.
		/// </summary>
		protected string invocationResult;		//  overall result of accessing the API. Valid values:
								// 0: Success - Access to the API root was successful
								// 1: Failure - General failure, error code contains precise error more details
								// 2: Timeout - The cluster did not conclude the operation in time, the operation is likely to have succeeded or failed anyway. Please reauthenticate.
		protected string response;		//  XML formatted answer to a query
		public ExternalMethod() {}
		
		///<summary>
		///Represents the ErrorCode property.
		///error code
		///</summary>
		public uint ErrorCode {
			get {
				return errorCode;
			}
		}


		///<summary>
		///Represents the ErrorDescr property.
		///error description
		///</summary>
		public string ErrorDescr {
			get {
				return errorDescr;
			}
		}


		///<summary>
		///Represents the InvocationResult property.
		///overall result of accessing the API. Valid values:
		///0: Success - Access to the API root was successful
		///1: Failure - General failure, error code contains precise error more details
		///2: Timeout - The cluster did not conclude the operation in time, the operation is likely to have succeeded or failed anyway. Please reauthenticate.
		///</summary>
		public string InvocationResult {
			get {
				return invocationResult;
			}
		}


		///<summary>
		///Represents the Response property.
		///XML formatted answer to a query
		///</summary>
		public string Response {
			get {
				return response;
			}

			set {
				response=value;
			}
		}


		/// <summary>
		/// Returns a new object with only the error fields and Response set. Subclasses override it
		/// so that the result has their own type.
		/// </summary>
		public virtual ExternalMethod ErrorResponse(uint errorCode, string errorDescr ) {
			return new ExternalMethod {errorCode=errorCode, errorDescr=errorDescr, response="yes"};
		}
	}
}
