/*
 * Models a method call carrying a cookie and four optional configuration inputs, and moves it to
 * and from XML. WriteXml emits one element with the cookie as an attribute, then each non-null
 * input as a named child, then whatever childWriteXml adds. LoadFromXml reads the cookie and the
 * error and response attributes, but skips every child element, so the inputs are written yet
 * never read back.
 */
using System.Xml;



namespace Calranex.Aci
{
	public class OpflexFaeTransition: ExternalMethod
	{
		private string cookie;
		private ConfigSet inData;
		private ConfigConfig inOnBehalf;
		private ConfigConfig inScopeInst;
		private ConfigConfig inSubjScope;

		public OpflexFaeTransition()
		{
		}

		/// <summary>
		/// Builds a fresh instance that holds only the error code and description, with response
		/// set to "yes"; this instance's cookie and inputs are not carried over.
		/// </summary>
		public override ExternalMethod ErrorResponse( uint errorCode, string errorDescr )
		{
			ExternalMethod exM =  new OpflexFaeTransition()
			{
				errorCode = errorCode,
				errorDescr = errorDescr,
				response = "yes"
			};
			return exM;
		}


		public string Cookie
		{
			get
            {
				return cookie;
			}
			set
			{
				this.cookie = value;
			}
		}
		public ConfigSet InData
		{
			get
            {
				return inData;
			}
			set
			{
				this.inData = value;
			}
		}
		public ConfigConfig InOnBehalf
		{
			get
            {
				return inOnBehalf;
			}
			set
			{
				this.inOnBehalf = value;
			}
		}
		public ConfigConfig InScopeInst
		{
			get
            {
				return inScopeInst;
			}
			set
			{
				this.inScopeInst = value;
			}
		}
		public ConfigConfig InSubjScope
		{
			get
            {
				return inSubjScope;
			}
			set
			{
				this.inSubjScope = value;
			}
		}
	

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses "opflexFaeTransition" as the element name.
			WriteXml(w, @"opflexFaeTransition", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if (this.cookie != null)
			{
				w.WriteAttributeString("cookie", this.cookie.ToString());
			}
			if (this.inData != null)
			{
				this.inData.WriteXml(w, @"inData", option);
			}
			if (this.inOnBehalf != null)
			{
				this.inOnBehalf.WriteXml(w, @"inOnBehalf", option);
			}
			if (this.inScopeInst != null)
			{
				this.inScopeInst.WriteXml(w, @"inScopeInst", option);
			}
			if (this.inSubjScope != null)
			{
				this.inSubjScope.WriteXml(w, @"inSubjScope", option);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before walking attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool Empty = r.IsEmptyElement;
			SetHandle( Acihandle );
			while(r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
				case "cookie":
					this.cookie = r.Value;
					break;
				case "errorCode":
					// XmlConvert.ToUInt32 throws on a non-numeric or out-of-range value such as
					// "-1".
					this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "errorDescr":
					this.errorDescr = r.Value;
					break;
				case "invocationResult":
					this.invocationResult = r.Value;
					break;
				case "response":
					this.response = r.Value;
					break;
				}
			}
			if (Empty) return;
			bool skip = false;
			// After Skip the reader already rests on the next node, so the skip flag bypasses Read
			// once to avoid stepping past it; the first EndElement ends the loop.
			while(skip || r.Read())
			{
				skip = false;
				if (r.NodeType == XmlNodeType.EndElement)
				{
 					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch (r.Name)
				{
				default:
					r.Skip();	
					skip = true;
					break;
				}
			}
		}
	}
}	// Calranex.Aci
