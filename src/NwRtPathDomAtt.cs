/*
 * Models a read-only relation object named after the DN of its target, kept as fields that are
 * read from and written back to an XML element. Most fields are filled only by LoadFromXml. It
 * copies each known attribute into its field and keeps any other attribute in xtraProperty. It
 * then builds each nested element through ClassFactory and loads it recursively. WriteXml reverses
 * that path: it emits the attributes, then hands the children to childWriteXml. The two-argument
 * constructor links the object to a parent and sets tDn, the naming value behind MakeRn and the
 * static Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    
    //This class contains standard properties and metadata for NwRtPathDomAtt 
    public class NwRtPathDomAtt : ManagedObject {
        
        //Holds the value of the Child Action 
        private string  childAction;

        //Holds the value of the LcOwn 
        private string  lcOwn;

        //Holds the value of the Time Stamp 
        private string  modTs;

        //Holds the value of the Parent SKEY 
        private string  parentSKey;

        //Holds the value of the TCl 
        private string  tCl;

        //Holds the value of the TDn 
        private string  tDn;

        //Holds the value of the TSKEY 
        private uint    tSKey;

        //Bitmask Constants
        private const uint FLD_MASK0 = 15U;
        

        
        //Standard constructor
        public NwRtPathDomAtt () {}

        /// <summary>
        /// Links both ways: the parent reference is set first, then pMo registers this object among
        /// its children. tDn stays null here, so MakeRn yields "rtl2PathDomAtt-[]" until
        /// LoadFromXml fills it.
        /// </summary>
        public NwRtPathDomAtt (ManagedObject pMo) { 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        
        /// <summary>
        /// Same linking as the single-argument constructor, plus the naming value; for example, tDn
        /// "uni/tn-a" makes MakeRn return "rtl2PathDomAtt-[uni/tn-a]".
        /// </summary>
        public NwRtPathDomAtt (ManagedObject pMo, string tDn) { 
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
			this.tDn = tDn;
		} 

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than combining bits, so whatever mask was there
        /// before is replaced.
        /// </summary>
        public override void MarkDirty() {
	        dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every property in this class it is getter-only; its field is set solely by
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
		    get { 
			    return this.childAction;
		    }
	    }

        public string LcOwn {
		    get { 
			    return this.lcOwn;
		    }
	    }

        public string ModTs {
		    get { 
			    return this.modTs;
		    }
	    }

        public string ParentSKey {
		    get { 
			    return this.parentSKey;
		    }
	    }

        public string TCl {
		    get { 
			    return this.tCl;
		    }
	    }

        public string TDn {
		    get { 
			    return this.tDn;
		    }
	    }

        /// <summary>
        /// Typed uint because LoadFromXml parses the attribute with XmlConvert.ToUInt32; text that
        /// fails to parse never reaches this field and is stored in xtraProperty instead.
        /// </summary>
        public uint TSKey {
		    get { 
			    return this.tSKey;
		    }
	    }

        
        //Method to add child managed object to the current managed object instance
        public void AddChild (ManagedObject mo ) { 
		    // The explicit cast throws InvalidCastException when mo is not an AciBase, and unlike
		    // the parent-taking constructors no parent link is set on mo.
		    child.Add((AciBase) mo);
	    }
        
        

        
        #region ignore
        /// <summary>
        /// Uses the fixed element name nwRtPathDomAtt, the XML name also given to Meta, and passes
        /// the option through unchanged.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		  WriteXml(w, "nwRtPathDomAtt", option);
	    }
        #endregion

        #region ignore
	    /// <summary>
	    /// With WriteXmlOption.Dirty and a clean object nothing is written, children included.
	    /// Otherwise the element is opened, but every attribute is gated on WriteXmlOption.All, so
	    /// any other option produces a bare element holding only what childWriteXml emits.
	    /// </summary>
	    public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement (localName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("childAction", this.childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("dn", this.dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("lcOwn", this.lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("modTs", this.modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("parentSKey", this.parentSKey);
            
            // When rn is empty but dn is set, rn is derived from dn. The balancing group d tracks
            // bracket depth, and the greedy match removes everything up to the last slash outside
            // brackets. For example, "uni/tn-a/rtl2PathDomAtt-[x/y]" becomes
            // "rtl2PathDomAtt-[x/y]", because the slash inside the brackets is skipped. If no such
            // slash exists, Regex.Replace returns dn unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("status", this.status);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tCl", this.tCl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tDn", this.tDn);
            
            // XmlConvert.ToString writes the uint without culture formatting, the counterpart of
            // XmlConvert.ToUInt32 in LoadFromXml, so the value round-trips.
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString ("tSKey", XmlConvert.ToString(this.tSKey));
            // Children go after every attribute, because XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml (w, option);
            w.WriteEndElement ();
        }
        #endregion

	    #region ignore
        /// <summary>
        /// Expects r on this object's start element. It reads the attributes, then the child
        /// elements up to the matching end tag, and leaves r on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            
            // The handle is stored before any field and is passed to every child loaded below.
            SetHandle (Acihandle);
            
            while(r.MoveToNextAttribute()) {
                // If a case throws, the raw text is kept in xtraProperty by indexer assignment
                // under the same capitalised key as the default case. Examples are a non-numeric
                // or out-of-range tSKey, or the Add in the default case throwing.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rn":
                            // Applies the same derivation as WriteXml, but it uses dn as read so
                            // far. It only takes effect when the dn attribute came earlier in the
                            // element or dn was already set.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tSKey":
                            // Throws on text that is not a whole number or lies outside 0 to
                            // 4294967295. The catch then records the text in xtraProperty, and
                            // tSKey keeps its earlier value.
                            this.tSKey = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Attributes without a dedicated field are kept, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag of its own, so reading on
            // would run into the parent's content.
            if (empty) 
                return;
            
            // The first EndElement ends the loop; this relies on each child's LoadFromXml
            // consuming its own subtree, as this method does. Text, whitespace and comment nodes
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The element name alone picks the concrete class. The child joins the list before
                // loading and reads from the same reader with the same handle.
                AciBase childfromxml = ClassFactory.CreateObject(r.Name);
                
                child.Add(childfromxml);
                
                childfromxml.LoadFromXml(r, Acihandle);
            	
            }
        }
        #endregion         


        #region ignore
        public override string MakeRn() { 
		    // Wraps tDn in brackets to match the "rtl2PathDomAtt-{[TDn]}" pattern in Meta; a null
		    // tDn gives empty brackets.
		    return String.Format ("rtl2PathDomAtt-[{0}]", tDn);
	    }
        #endregion
        
        #region ignore
		public string MakePDn () {
            // String.Format with no arguments returns its format text, so the result is always
            // "None".
            return String.Format ("None");
        }
        #endregion

        
        #region ignore
        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin", 

        };
        #endregion
        
        //Meta information for the attribute Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        //Meta information for the attribute ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        //Meta information for the attribute ParentSKey
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta ("ParentSKey", "parentSKey", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute TCl
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","l2BD","l2Dom","unspecified","vlanCktEp","vxlanCktEp"}, new string[] {"0-4294967295"});

        //Meta information for the attribute TDn
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute TSKey
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta ("TSKey", "tSKey", typeof(uint),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-4096"});

        /// <summary>
        /// Binds the class name, the XML name, the naming pattern with TDn as the Naming property,
        /// OutputOnly access and the nine property descriptors. These descriptors follow the order
        /// in which WriteXml writes attributes. childAction is the one attribute written without a
        /// descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("NwRtPathDomAtt", "nwRtPathDomAtt", "rtl2PathDomAtt-{[TDn]}", 
                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, 
                                new AciPropertyMeta [] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});
    }
}
