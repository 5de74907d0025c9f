using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Managed Object for the "dbgAtomicCntrP" information from the Calranex ACI APIC.
    /// 
    ///Sample XML: 
    ///  
    ///  <dbgAtomicCntrP descr="" dn="uni/dbg/atomicCntr" lcOwn="local" modTs="2017-10-04T21:50:13.203Z" name="" rn="atomicCntr" status="" />
    /// 
    /// </summary>	
    public class DbgAtomicCntrP : ManagedObject {
	#region class constants declaration
        /// <summary>
        /// All four low bits are set (binary 1111). MarkDirty assigns this whole value, so the
        /// object counts as fully dirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
		
		#region declaration for special access roles for the class
        //
		//  This class can be accessed the special roles of which at least one must be 
		//  present for the session-token.
		//
		public static String[] AccessPrivilege = {
            "admin",
            "fabric-connectivity-mgmt",
            "fabric-connectivity-util",
            "fabric-equipment",
            "ops",
            "tenant-connectivity-mgmt",
            "tenant-connectivity-util"
        };
		#endregion
		
		#region Managed Object Meta info
        // Properties: these are the property descriptions for the class
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The dn is read-only and capped at 256 characters. The sample dn "uni/dbg/atomicCntr" is
        /// MakePDn's "uni/dbg" plus "/" plus the fixed rn "atomicCntr".
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// lcOwn is one of the six listed words, and the loader stores whatever text arrives
        /// without checking it.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The timestamp is kept as text. The pattern admits an optional three-digit fraction and
        /// only a "+" offset, and the loader does not apply it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Name allows zero to 64 characters, so an empty name is valid. The sample XML shows
        /// name="".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// This class has no naming property, and its relative name in the meta is the constant
        /// "atomicCntr". Only one such object can exist under its parent.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Status is a comma list of up to three of created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });


        // Mo Meta Information AciMeta files

        public static readonly AciMoMeta Meta = new AciMoMeta("DbgAtomicCntrP", "dbgAtomicCntrP", "atomicCntr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[]{
                "DbgACRuleIp", 
            }, 
            new string[]{
                "admin", 
                "fabric-connectivity-mgmt", 
                "fabric-connectivity-util", 
                "fabric-equipment", 
                "ops", 
                "tenant-connectivity-mgmt", 
                "tenant-connectivity-util", 
            }, 
            new AciPropertyMeta[]{
                DescrMeta, 
                DnMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                NameMeta, 
                RnMeta, 
                StatusMeta, 
             });
		
        #endregion		
	
		#region Property declarations 
        //
		// These are the properties in the class.  "childAction" is the (see Model Sum) child action
		//
        private string childAction; 
		// These are the properties in the class.  "descr" is the Description String
		//
        private string descr; 
		// These are the properties in the class.  "lcOwn" is the Char (see Model Sum) ownership
		//
        private string lcOwn; 
		// These are the properties in the class.  "modTs" is the Modification time
		//
        private string modTs; 
		// These are the properties in the class.  "name" is the Name String
		//
        private string name; 
        private string classId;
	    #endregion
		
		#region Constructors and other overloaded operators

		/// <summary>
		/// Constructor. I cannot be a root Mo and hence it takes a parent, and relation. 
		/// And adds itself to the parent
		/// </summary>
		/// <exception cref="CobraException">When tying to add this MO to the wrong parent.</exception>
		/// /// <exception cref="ArgumentNullException">When passed parent argument is null.</exception>
        public DbgAtomicCntrP(ManagedObject pMo) {
            
            // The parent link is set before registering with the parent, so the parent sees this
            // object already linked to it.
            SetParentManagedObject(pMo);
			// The parent is dereferenced here, so construction cannot complete with a null parent.
			pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Mark this Mo to be dirty for correct serialization
		/// </summary>
        public override void MarkDirty() {
            // This assigns the full mask instead of adding bits, so every tracked field group is
            // marked at once.
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		
	    #region Public methods 

		/// <summary>
        /// This property returns the value of ChildAction
        ///
        ///Action to be performed on a direct subordinate 
        ///
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

		/// <summary>
        /// This property returns the value of Descr
        ///
        ///Information about this managed object 
        /// </summary>
        public string Descr { get { return this.descr; } }

		/// <summary>
        /// This property returns the value of LcOwn
        ///
        ///A value that represents the kind of configuration, managed or unmanaged. 
        ///local - Change was made locally in the node. 
        ///policy - Change was made by applying a policy. 
        ///implicit - Change was made by the system as a result of internal processing. 
        ///resolveOnBehalf - Change was made on behalf of the user by APIC 
        ///defaultValue -- Initial default behavior 
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

		/// <summary>
        /// This property returns the value of ModTs
        ///
        ///Time when the policy element was last modified in any way. When a policy element is saved for the first time, the modification time is set to creation time. 
        ///When that policy element is submitted to be applied to the system, the modification time will be updated only if the policy is currently in the untriggered 
        ///trigger state. If the element is already triggered, the modification time will remain unchanged. 
        ///The following datetimeFormat examples show some typical values of different formats as described in ISO8601: 
        ///Day format - YYYY-MM-DD, e.g. 2012-04-03 
        ///Timestamp with an hour accuracy - YYYY-MM-DDThh, e.g. 2012-04-03T15 
        ///Timestamp with a minute accuracy - YYYY-MM-DDThh:mm, e.g. 2012-04-03T15:10 
        ///Timestamp with a second accuracy - YYYY-MM-DDThh:mm:ss, e.g. 2012-04-03T15:10:20 
        ///Timestamp with a millisecond accuracy - YYYY-MM-DDThh:mm:ss.sss, e.g. 2012-04-03T15:10:20.001 
        ///Timestamp with a microsecond accuracy - YYYY-MM-DDThh:mm:ss.ssssss, e.g. 2012-04-03T15:10:20.000001 
        ///Timestamp with a nanosecond accuracy - YYYY-MM-DDThh:mm:ss.sssssssss, e.g. 2012-04-04T15:11:25.000000001 
        ///Timestamp with a timezone - YYYY-MM-DDThh:mm:ss.sssssssss+-hh:mm, e.g. 2012-04-04T15:10:20.100+01:00, 2012-04-04T15:10:20.300100-01:00 etc. 
        /// </summary>
        public string ModTs { get { return this.modTs; } }

		/// <summary>
        /// This property returns the value of Name
        ///
        ///A free form text identifier to differentiate multiple instances of the same object type. 
        /// </summary>
        public string Name { get { return this.name; } }


		/// <summary>
        /// Adds a child to this managed object.
		/// </summary>
		/// <param name="mo">Child ManagedObject</param>
		/// <exception cref="NullReferenceException">When either this or the child MO are null.</exception>
        public void AddChild(ManagedObject mo) {
            // The child goes straight into the list, without the parent link the constructor sets
            // up.
            this.child.Add((AciBase) mo);
        }

		/// <summary>
		/// This function outputs the information of the object as an xml compatable string
		/// </summary>
		/// <param name="w">already established XmlWriter</param>
		/// <param name="option">with All every property is written; with Dirty nothing is written unless this object is dirty</param>
		/// <see cref="ManagedObject.LoadFromXml"/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // This element name is the one LoadFromXml's caller uses to pick this class, so both
            // must agree for a round trip.
            WriteXml(w, "dbgAtomicCntrP", option);
        }
		
		/// <see cref="WriteXml(XmlWriter, WriteXmlOption)"/>
		/// <exception cref="NullReferenceException">When passed other parameters are null</exception>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// With Dirty, a clean object is skipped entirely, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Under Dirty, the element is opened but no attribute is written, because each
            // attribute below is limited to All. Only the children's output appears inside it.
            w.WriteStartElement(localName);
            // A null field is written by XmlWriter as an empty attribute, not left out.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("descr", this.descr);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("name", this.name);}
            // An unset rn is derived from dn by removing everything up to the last slash. For
            // example, "uni/dbg/atomicCntr" gives "atomicCntr".
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}

            // Checking for child elements
            childWriteXml(w, option);
            // End of checking child elements
		    w.WriteEndElement();
        }
		#endregion Public methods

		#region private construtors
        /// <summary>
		/// Default constructor.
		/// </summary>
        public DbgAtomicCntrP() {
            // The class id is set only by this parameterless constructor, which is the one the
            // class factory can call. The constructor taking a parent leaves it unset.
            classId = "dbgAtomicCntrP";
            
		}
        #endregion	
		
		#region Methods that handles de-serialization, called by the factory class
        #endregion
		
		#region private methods for this managed object loading itself from XML 
		/// <summary>
        /// This method loads this managed object for which the "node" points to.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This has to be captured while the reader is still on the element. After
            // MoveToNextAttribute it reflects an attribute instead, and the self-closing check
            // below would be wrong.
            bool empty = r.IsEmptyElement;
            // The handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Attributes are read in document order. A repeated name overwrites the earlier value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        // The rn fallback below needs dn already read. With rn ahead of dn in the
                        // XML, an empty rn is not filled in.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn with a known dn becomes the tail after the last slash of
                            // dn. For example, "uni/dbg/atomicCntr" gives "atomicCntr".
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept with the first letter upper-cased,
                            // so "extraFlag" becomes "ExtraFlag".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If anything in the switch throws, the raw value goes to xtraProperty and the
                    // field is left as it was.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no end tag. Reading on would walk into the parent's
            // remaining content.
            if (empty) {
                // a self-closing element has no child elements to read
                return;
            }
            // to move to the next element
            while (r.Read()) {
                // stop at the end of this element
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Children consume their own end tags, so the first end tag seen at this level
                    // closes this element.
                    return;
                }
                // don't continue if not an element
                if (r.NodeType != XmlNodeType.Element) {
                    // Non-element nodes such as text and whitespace between children are ignored.
                    continue;
                }
                // The child's class is decided from the element name only. Per the meta, the
                // expected child class is DbgACRuleIp.
                AciBase mo = ClassFactory.CreateObject(r.Name);

                // Children are appended before loading, which keeps document order. A failed load
                // leaves the partial child in place.
                child.Add(mo);
                // The reader is handed over positioned on the child's start tag and returns after
                // that child's end, or at its start if the child is self-closing.
                mo.LoadFromXml(r, Acihandle);
            }
        }
		#endregion

		#region extended infrastructure for the managed object 
        /// <summary>
        /// The parent name is constant, because this object's own name is fixed as "atomicCntr".
        /// </summary>
        public string MakePDn()
        {
            // With no format arguments this returns "uni/dbg" unchanged. Appending "/atomicCntr"
            // gives the full dn seen in the sample XML.
            string PDn =(string.Format("uni/dbg"));
            return PDn;
        }
		#endregion
		
	}
}
