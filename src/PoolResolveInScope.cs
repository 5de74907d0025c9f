/*
 * Carries one external method call. Input fields are set through properties, and WriteXml turns
 * the non-null ones into a poolResolveInScope request element. LoadFromXml reads the reply: its
 * attributes fill cookie, dn and the inherited error and response fields, and an outConfigs child
 * element is loaded into a ConfigMap exposed read-only through OutConfigs. ErrorResponse builds a
 * separate instance that represents a failed call.
 */
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
	public class PoolResolveInScope : ExternalMethod
	{
		private string cookie;
		private string dn;
		private string inClass;
					
		/// <summary>
		/// Sent as a nested inFilter element rather than as an attribute.
		/// </summary>
		private FilterFilter inFilter;
		private string inHierarchical;
		private string inSingleLevel;
						
		/// <summary>
		/// Filled only by LoadFromXml when the reply contains outConfigs, and null otherwise.
		/// </summary>
		private ConfigMap outConfigs;




        public PoolResolveInScope() 
        {
        } 




        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            // Returns a new object and leaves this one untouched; response is set to yes, and
            // every input field of the new object stays null.
            return new PoolResolveInScope() { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }
        public string Cookie
        {
            get
            {
                return this.cookie;
            }

            
            set
            {
                this.cookie = value;
            }
        }
        
        

        public string Dn
        {
            get
            {
                return this.dn;
            }

            
            set
            {
                this.dn = value;
            }
        }
        
        

        public string InClass
        {
            get
            {
                return this.inClass;
            }

            
            set
            {
                this.inClass = value;
            }
        }
        
        

        public FilterFilter InFilter
        {
            get
            {
                return this.inFilter;
            }

            
            set
            {
                this.inFilter = value;
            }
        }
        
        
        
        /// <summary>
        /// The setter runs Validator.ValidateProperty, which throws ValidationException for any
        /// value other than false, no, true or yes, so an invalid string is never stored. Null
        /// passes this attribute's check and only leaves the attribute out of WriteXml.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(false|no|true|yes)$")]
        public string InHierarchical
        {
            get
            {
                return this.inHierarchical;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InHierarchical" });
                this.inHierarchical = value;
            }
        }
        
        /// <summary>
        /// Validated the same way as InHierarchical; MemberName lets the validator find this
        /// property's RegularExpression attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(false|no|true|yes)$")]
        public string InSingleLevel
        {
            get
            {
                return this.inSingleLevel;
            }

            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "InSingleLevel" });
                this.inSingleLevel = value;
            }
        }
        
	

        public ConfigMap OutConfigs
        {
            get
            {
                return this.outConfigs;
            }

        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "poolResolveInScope", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            w.WriteStartElement(localName);

            // Each input is written only when non-null, so unset fields are left out of the
            // request instead of being sent empty.
            if (this.cookie != null)
    	        w.WriteAttributeString("cookie", this.cookie);
    	    
            if (this.dn != null)
    	        w.WriteAttributeString("dn", this.dn);
    	    
            if (this.inClass != null)
    	        w.WriteAttributeString("inClass", this.inClass);
    	    
    	    
            if (this.inHierarchical != null)
    	        w.WriteAttributeString("inHierarchical", this.inHierarchical);
    	    
            if (this.inSingleLevel != null)
    	        w.WriteAttributeString("inSingleLevel", this.inSingleLevel);

            // Written after every attribute because it is a child element, and attributes cannot
            // follow content.
            if (this.inFilter != null)
    	        this.inFilter.WriteXml(w, "inFilter", option);
    	    
    	
        
            // Child elements are written after the nested filter element.
            childWriteXml(w, option); 
        

            w.WriteEndElement();
            
        } 
        

        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {

  		    // Taken while the reader is on the element, before the attribute loop moves it away.
  		    bool empty = r.IsEmptyElement;
                SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                // Only cookie, dn and the reply fields are read; inClass, inHierarchical and
                // inSingleLevel in a reply are ignored along with any other attribute.
                switch (r.Name) 
      		    {
      		
                    case "cookie":
                        this.cookie = r.Value;
                        break;
                    
            
            
                    case "dn":
                        this.dn = r.Value;
                        break;
                    
            
                    case "errorCode":
                        // Throws on text that is not an unsigned 32-bit number, and since nothing
                        // catches it here the exception leaves LoadFromXml.
                        this.errorCode = XmlConvert.ToUInt32(r.Value);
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
                    
        

                    default:
                        break;
                }
            }


            
            if (empty) return;
            // skip is set after r.Skip(), which has already moved the reader past the element onto
            // the next node. The flag makes the loop test that node instead of calling Read and
            // stepping over it.
            bool skip = false;
            while (skip || r.Read())
            {
                // Checked before skip is cleared, so an end tag reached by Skip still ends the
                // loop.
                if (r.NodeType == XmlNodeType.EndElement) return;
                skip = false;
                if (r.NodeType != XmlNodeType.Element) continue;

                switch (r.Name) 
                {
                
                    case "outConfigs":
                        
                        
                        {
                            // Created once and then reused, so a second outConfigs element loads
                            // into the same map.
                            if (outConfigs == null)
                                outConfigs = new ConfigMap();
    
    
                            outConfigs.LoadFromXml(r, Acihandle);
                        }
                        
                        
                        break;
                    
                    default:
                        // Unknown child elements are passed over together with their whole
                        // subtree.
                        r.Skip();
                        skip = true;
                        break;
                }
            }
            
				
        }



        }
}
