namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    ///<summary>
    ///
    ///A class that represents the crypto sync shared key attribute.
    ///
    ///Meta Information for class pkiCsyncSharedKey: 
    ///<code>
    ///class-id    : pkiCsyncSharedKey
    ///MO type     : pkiCsyncSharedKey
    ///
    ///Target Relation  : FaultDelegate
    ///source relation  : 
    ///naming rule      : csyncsharedkey ()
    ///
    ///Access privileges for this class for non-local authentication domains: 
    ///aaa 
    ///admin 
    ///can not be configured from remote authentication domain 
    ///Properties: 
    /// Name            		Category         		Can Modify       		Type             		Access Type      			### 
    /// descr            		1001             		Yes              		String           		READ-WRITE            			
    /// dn               		1                		No               		DN               		READ-ONLY             			
    /// key              		0                		No               		string           		READ-ONLY             			
    /// lcOwn            		0                		No               		String           		READ-ONLY             			
    /// modTs            		1001             		No               		Moment           		READ-ONLY             			
    /// name             		1001             		No               		String           		CREATE-ONLY           			
    /// ownerKey         		0                		Yes              		String           		READ-WRITE            			
    /// ownerTag         		0                		Yes              		String           		READ-WRITE            			
    /// rn               		2                		No               		String           		READ-ONLY             			
    /// status           		4                		Yes              		String           		READ-WRITE            			
    /// uid              		0                		No               		string:alphanumeric 		READ-ONLY              		
    ///Validation Constraints:
    ///
    ///Name           		Type            		RegEx      		Values         		Range          		
    ///
    ///descr              		String          		[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}		NA             		0-4294967295   		
    ///dn                 		DN              		                		NA             		0-4294967295   		
    ///key                		string          		                		NA             		0-4294967295   		
    ///lcOwn              		String          		                		defaultValue implicit local policy replica resolveOnBehalf		0-4294967295   		
    ///modTs              		Moment          		                		defaultValue never      		0-4294967295   		
    ///name               		String          		[\-\.:_a-zA-Z0-9]{0,64}		NA             		0-4294967295   		
    ///ownerKey           		String          		[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}		NA             		0-4294967295   		
    ///ownerTag           		String          		[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}		NA             		0-4294967295   		
    ///rn                 		String          		                		NA             		0-4294967295   		
    ///status             		String          		((created|modified|deleted),){0,2}(created|modified|deleted){0,1}		NA             		0-4294967295   		
    ///uid                		string:alphanumeric		NA       		NA             		NA             		0-4294967295   		
    ///
    ///</code>
    ///
    ///</summary>
    public partial class PkiCsyncSharedKey : ManagedObject
    {
        public PkiCsyncSharedKey() : base()
        {
        }

        /// <summary>
        /// Parent must be non-null, because AddManagedObject is called on it without a check. The
        /// link is set before registration in the parent's collection.
        /// </summary>
        public PkiCsyncSharedKey(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every tracked bit, 0 through 7, replacing the current mask, so a following dirty
        /// write emits all writable attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction => this.childAction;

        ///<summary>
        ///A property to represent a description for the MO.
        ///Type: String.
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;description update="empty" delete="empty" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get {
                return this.descr;
            }

            set {
                // Validation throws before the mask or the field is touched, so a rejected
                // description leaves the object unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }

        }

        ///<summary>
        ///A property to represent the key for the service or machine.
        ///Type: string.
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;reference update="denied" delete="allowed" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        public string Key => this.key;

        ///<summary>
        ///A property to represent the owner of the MO.
        ///Type: Enum
        /// 
        /// local:A case when the value of status is only local.
        /// policy:A case when the value of status is only policy.
        /// replica:A case when the value of status is only replica.
        /// implicit:A case when the value of status is only implicit.
        /// resolveOnBehalf:A case when the value of status is only resolveOnBehalf.
        /// 
        ///
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;set name="LcOwn_descr"&gt;
        ///&lt;LcOwn name="local" descr="A case when the value of status is only local."/&gt;
        ///&lt;LcOwn name="policy" descr="A case when the value of status is only policy."/&gt;
        ///&lt;LcOwn name="replica" descr="A case when the value of status is only replica."/&gt;
        ///&lt;LcOwn name="implicit" descr="A case when the value of status is only implicit."/&gt;
        ///&lt;LcOwn name="resolveOnBehalf" descr="A case when the value of status is only resolveOnBehalf."/&gt;
        ///&lt;/set&gt;
        ///&lt;description&gt;Owner&lt;/description&gt;
        ///&lt;reference default="local"/&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        public string LcOwn => this.lcOwn;

        ///<summary>
        ///A property to represent Time when the MO was modified. Use directly when getting the mo else when including in the query use tqVal language construct with this prop.
        ///Type: Moment
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;description update="always" delete="denied" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        public string ModTs => this.modTs;

        ///<summary>
        ///A property to represent the name.
        ///Type: String.
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;description update="always" delete="denied" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get {
                return this.name;
            }

            set {
                // Only letters, digits, dash, dot, colon and underscore are allowed, up to 64
                // characters. The object's metadata marks the name create-only.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }

        }

        ///<summary>
        ///A property to represent the owner's key for the MO.
        ///Type: String.
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;reference update="allowed" delete="required" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get {
                return this.ownerKey;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }

        }

        ///<summary>
        ///A property to represent the owner's tag for the MO.
        ///Type: String.
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;reference update="allowed" delete="required" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get {
                return this.ownerTag;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }

        }

        /// <summary>
        /// Stays 0 unless loaded from XML.
        /// </summary>
        public ushort Uid => this.uid;

        /// Add the contained objects to the child list
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes the contents of this MO into an XmlWriter (for eg. to construct payload).
        /// This shall include the contained objects in the child list
        /// The payload that is constructed can be controlled using the WriteXmlOption parameter.
        /// The default is WriteXmlOption.All where all properties/attributes are written.
        /// If the WriteXmlOption.Dirty is used then only the properties that have been touched locally
        /// are written. If no property is marked dirty then no payload is generated for this MO.
        ///
        /// For examples on how to make use of this API to formulate the payload,
        /// refer <see cref="Calranex.Aci.Connection.Commit" />
        ///
        /// </summary>
        /// <param name="w">Instance of XmlWriter</param>
        /// <param name="option">Write Option, default is WriteXmlOption.All</param>
        /// <returns>void</returns>
        /// <seealso cref="Calranex.Aci.Connection.Commit" />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pkiCsyncSharedKey", option);
        }

        /// <summary>
        /// Writes the contents of this MO into an XmlWriter, using localName
        /// instead of the classId as the XML tagname.
        /// </summary>
        /// <param name="w">Instance of XmlWriter</param>
        /// <param name="localName">Local name for the XML tag</param>
        /// <param name="option">Write Option, default is WriteXmlOption.All</param>
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode, nothing marked means no element and no children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", Descr);
            }

            // Unnamed bits: 1 is dn, 2 is rn, 4 is status and 8 is the extra attributes.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            // The key is written only in a full dump, along with the other read-only attributes,
            // and has no dirty bit.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("key", this.key);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", Name);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", OwnerKey);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", OwnerTag);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) {
                // An empty rn is derived from the last dn segment. For example,
                // "uni/userext/pkiext/csyncsharedkey" gives "csyncsharedkey".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0) {
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Closing tags, write the XML
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute walk, because attribute positioning changes what
            // IsEmptyElement reports.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "key":
                            this.key = r.Value;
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
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // Works only if dn came earlier in the attribute list.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A non-numeric value or one above 65535 throws, and the catch keeps
                            // the raw text as an extra property.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added to the list before it loads, so a partly loaded child remains
                // in the list if loading fails.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>Return the dn of PkiCsyncSharedKey</summary>
        ///<returns>The dn string.</returns>
        ///<param>none</param>
        public string MakePDn()
        {
            return string.Format("uni/userext/pkiext");
        }

        /// <exclude>
        /// AbstractProperties for this class 
        ///     [Access Privileges] for non-local authentication domains:
        ///      aaa admin
        /// </exclude>
        public static string [] AccessPrivilege = new string [] { "aaa", "admin" };
        /// <exclude>
        /// Property meta-data for 'Descr'.
        /// </exclude>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Dn'.
        /// </exclude>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Key'.
        /// </exclude>
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'LcOwn'.
        /// </exclude>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'ModTs'.
        /// </exclude>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Name'.
        /// </exclude>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'OwnerKey'.
        /// </exclude>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'OwnerTag'.
        /// </exclude>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Rn'.
        /// </exclude>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Status'.
        /// </exclude>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Uid'.
        /// </exclude>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// These bit positions differ from PkiCsyncPolicy's, because this class has no interval or
        /// state, so masks cannot be shared between the two classes.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;

        /// <summary>
        /// 15u plus bits 4 to 7 gives 0xFF.
        /// </summary>
        private const uint FLD_MASK0 = 15u + FLD_MASK0_DESCR + FLD_MASK0_NAME + FLD_MASK0_OWNERKEY + FLD_MASK0_OWNERTAG;

        private static Dictionary<string, int> propertyIndex = null;

        private string childAction;
        private string descr;
        private string key;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;

        public static readonly AciMoMeta Meta = new AciMoMeta("PkiCsyncSharedKey", "pkiCsyncSharedKey", "csyncsharedkey", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultDelegate" }, new string [] { "aaa", "admin" }, new AciPropertyMeta [] { DescrMeta,DnMeta,KeyMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta });

    }
}
