using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// AaaLogin External Method
	/// </summary>
	public class AaaLogin : ExternalMethod {
		/// <summary>
		/// Cookie, Name and Pwd are the request fields: only they have setters and only they are
		/// written by WriteXml. All other fields are filled from the reply by LoadFromXml.
		/// </summary>
		private string buildTime; 	// builtTime of Calranex acidiag
		private string cookie;	// private Cookie
		private string creationTime; 	// epoch creation time
		private string firstName; 	// firstName
		private uint guiIdleTimeoutSeconds; 	// GUI idle timeout
		private string lastName; 	// lastname
		private string name; 	// username
		private string node; 	// NodeDn
		private string pwd; 	// password
		private uint refreshTimeoutSeconds; 	// refresh-timeout
		private string remoteUser; 	// remoteuser?
		private uint restTimeoutSeconds; 	// restTimeout
		private string sessionId; 	// current sessionId
		private string token; 	// roles
		private string unixUserId; 	// userid
		private string userName; 	// loginDomain.loginUsername
		private string version; 	// version


		/// <summary>
		/// With this operation you can login and create a UsrAccP object used to authenticate 
		/// subsequent operations to this API.
		/// </summary>		
		public AaaLogin() {}


		/// <summary>
		/// Builds a new AaaLogin rather than changing this one, so the caller gets this type with
		/// only the error fields and Response set.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			return new AaaLogin {errorCode=errorCode, errorDescr=errorDescr, response="yes"};
		}


		///<summary>
		///Represents the BuildTime property.
		///Date and time this software was built
		///</summary>
		public string BuildTime {
			get {
				return buildTime;
			}
		}


		///<summary>
		///Represents the Cookie property.
		///private Cookie
		///</summary>
		public string Cookie {
			get {
				return cookie;
			}
			
			set {
				// Cookie has no validation attribute, so this accepts any value. The assignment
				// follows the check, so a throw leaves the old value.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="Cookie"});
				cookie = value;
			}
		}


		///<summary>
		///Represents the CreationTime property.
		///Epoch creation time
		///</summary>
		public string CreationTime {
			get {
				return creationTime;
			}
		}


		///<summary>
		///Represents the FirstName property.
		///FirstName
		///</summary>
		public string FirstName {
			get {
				return firstName;
			}
		}


		///<summary>
		///Represents the GuiIdleTimeoutSeconds property.
		///GUI IdleTimeout
		///</summary>
		public uint GuiIdleTimeoutSeconds {
			get {
				return guiIdleTimeoutSeconds;
			}
		}


		///<summary>
		///Represents the LastName property.
		///Lastname
		///</summary>
		public string LastName {
			get {
				return lastName;
			}
		}


		///<summary>
		///Represents the Name property.
		///UserName
		///</summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name {
			get {
				return name;
			}
			
			set {
				// Accepts null, the empty string, or up to 16 letters, digits, '-', '.', ':' or
				// '_'. Anything else throws ValidationException and leaves name unchanged.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Name" });
				name = value;
			}
		}


		///<summary>
		///Represents the Node property.
		///NodeDn
		///</summary>
		public string Node {
			get {
				return node;
			}
		}


		///<summary>
		///Represents the Pwd property.
		///Password of the UserName
		///</summary>
		[StringLength(510, MinimumLength=0)]
		public string Pwd {
			get {
				return pwd;
			}
			
			set {
				// Allows null and up to 510 characters. A longer value throws before pwd is
				// overwritten.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName="Pwd" });
				pwd = value;
			}
		}


		///<summary>
		///Represents the RefreshTimeoutSeconds property.
		///Refresh-timeout
		///</summary>
		public uint RefreshTimeoutSeconds {
			get {
				return refreshTimeoutSeconds;
			}
		}


		///<summary>
		///Represents the RemoteUser property.
		///remoteuser?
		///</summary>
		public string RemoteUser {
			get {
				return remoteUser;
			}
		}


		///<summary>
		///Represents the RestTimeoutSeconds property.
		///restTimeout
		///</summary>
		public uint RestTimeoutSeconds {
			get {
				return restTimeoutSeconds;
			}
		}


		///<summary>
		///Represents the SessionId property.
		///current sessionId
		///</summary>
		public string SessionId {
			get {
				return sessionId;
			}
		}


		///<summary>
		///Represents the Token property.
		///Roles
		///</summary>
		public string Token {
			get {
				return token;
			}
		}


		///<summary>
		///Represents the UnixUserId property.
		///userid
		///</summary>
		public string UnixUserId {
			get {
				return unixUserId;
			}
		}


		///<summary>
		///Represents the UserName property.
		///loginDomain.loginUsername
		///</summary>
		public string UserName {
			get {
				return userName;
			}
		}


		///<summary>
		///Represents the Version property.
		///version
		///</summary>
		public string Version {
			get {
				return version;
			}
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All ) {
			WriteXml( w, "aaaLogin", option );
		}


		/// <summary>
		/// A null field is left out entirely, so an attribute appears only once it has been set.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All ) {
			w.WriteStartElement(localName);
			if (cookie != null) {
				w.WriteAttributeString("cookie", cookie.ToString());
			}


			if (name != null) {
				w.WriteAttributeString("name", name.ToString());
			}


			if (pwd != null) {
				w.WriteAttributeString("pwd", pwd.ToString());
			}


			// Children are written after the attributes, because an attribute cannot follow child
			// content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Read before moving to the attributes: once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Unknown attribute names are ignored. The numeric ones go through
			// XmlConvert.ToUInt32, which throws on text that is not an unsigned 32-bit number.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name) {
					case "buildTime":
						buildTime = r.Value;
						break;
			
					case "creationTime":
						creationTime = r.Value;
						break;
			
					case "errorCode":
						errorCode = XmlConvert.ToUInt32(r.Value);
						break;
			
					case "errorDescr":
						errorDescr = r.Value;
						break;
			
					case "invocationResult":
						invocationResult = r.Value;
						break;
			
					case "firstName":
						firstName = r.Value;
						break;
			
					case "guiIdleTimeoutSeconds":
						guiIdleTimeoutSeconds = XmlConvert.ToUInt32(r.Value);
						break;
			
					case "lastName":
						lastName = r.Value;
						break;
			
					case "node":
						node = r.Value;
						break;
			
					case "refreshTimeoutSeconds":
						refreshTimeoutSeconds = XmlConvert.ToUInt32(r.Value);
						break;
			
					case "remoteUser":
						remoteUser = r.Value;
						break;
			
					case "restTimeoutSeconds":
						restTimeoutSeconds = XmlConvert.ToUInt32(r.Value);
						break;
			
					case "sessionId":
						sessionId = r.Value;
						break;
			
					case "token":
						token = r.Value;
						break;
			
					case "unixUserId":
						unixUserId = r.Value;
						break;
			
					case "userName":
						userName = r.Value;
						break;
			
					case "version":
						version = r.Value;
						break;
			

				}
			}


			// A self-closing element has no children and no end tag to wait for.
			if (isEmpty) { return; }
			bool skip = false;

			while (skip || r.Read()) {
				// The loop stops at this element's own closing tag. Each child's LoadFromXml must
				// consume its own end tag, or it would be taken for this one.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				skip = false;
				// Text, whitespace and comments between child elements are passed over.
				if (r.NodeType != XmlNodeType.Element) {continue;}
				// The child is added before it loads, so it stays in the list even if its load
				// throws partway.
				AciBase child = ClassFactory.CreateObject( r.Name );
				this.child.Add(child); 
				child.LoadFromXml(r, Acihandle);
			}
		}
	}
}
