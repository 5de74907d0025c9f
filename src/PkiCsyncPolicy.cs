namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    ///<summary>
    ///
    ///A class that represents the configuration policy for the crypto sync state.
    ///
    ///Meta Information for class pkiCsyncPolicy: 
    ///<code>
    ///class-id    : pkiCsyncPolicy
    ///MO type     : pkiCsyncPolicy
    ///
    ///Target Relation  : FaultDelegate
    ///source relation  : pkiCsyncElement
    ///naming rule      : csyncpolicy ()
    ///
    ///boundTo [method: pkiCsyncPolicy-boundTo_Get,section:extern,method:pkiCsyncPolicy-boundTo_Get]
    ///
    ///Access privileges for this class for non-local authentication domains: 
    ///aaa 
    ///admin 
    ///can not be configured from remote authentication domain 
    ///Properties: 
    /// Name            		Category         		Can Modify       		Type             		Access Type      			### 
    /// descr            		1001             		Yes              		String           		READ-WRITE            			
    /// dn               		1                		No               		DN               		READ-ONLY             			
    /// interval         		0                		Yes              		time             		READ-WRITE            			
    /// lcOwn            		0                		No               		String           		READ-ONLY             			
    /// modTs            		1001             		No               		Moment           		READ-ONLY             			
    /// name             		1001             		No               		String           		CREATE-ONLY           			
    /// ownerKey         		0                		Yes              		String           		READ-WRITE            			
    /// ownerTag         		0                		Yes              		String           		READ-WRITE            			
    /// rn               		2                		No               		String           		READ-ONLY             			
    /// state            		0                		Yes              		String           		READ-WRITE            			
    /// status           		4                		Yes              		String           		READ-WRITE            			
    /// uid              		0                		No               		string:alphanumeric 		READ-ONLY              		
    ///Validation Constraints:
    ///
    ///Name           		Type            		RegEx      		Values         		Range          		
    ///
    ///descr              		String          		[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}		NA             		0-4294967295   		
    ///dn                 		DN              		                		NA             		0-4294967295   		
    ///interval           		time            		NA         		defaultValue   		30-600         		
    ///lcOwn              		String          		                		defaultValue implicit local policy replica resolveOnBehalf		0-4294967295   		
    ///modTs              		Moment          		                		defaultValue never      		0-4294967295   		
    ///name               		String          		[\-\.:_a-zA-Z0-9]{0,64}		NA             		0-4294967295   		
    ///ownerKey           		String          		[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}		NA             		0-4294967295   		
    ///ownerTag           		String          		[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}		NA             		0-4294967295   		
    ///rn                 		String          		                		NA             		0-4294967295   		
    ///state              		String          		NA         		defaultValue disabled enabled		0-4294967295   		
    ///status             		String          		((created|modified|deleted),){0,2}(created|modified|deleted){0,1}		NA             		0-4294967295   		
    ///uid                		string:alphanumeric		NA       		NA             		NA             		0-4294967295   		
    ///
    ///</code>
    ///
    ///</summary>
    public partial class PkiCsyncPolicy : ManagedObject
    {
        /// <summary>
        /// Parameterless constructor leaves the object detached; no parent is set and it is not
        /// added to any parent's collection, so the caller must attach it before a commit needs a
        /// parent.
        /// </summary>
        public PkiCsyncPolicy() : base()
        {
        }

        /// <summary>
        /// Parent must be non-null, because pMo.AddManagedObject is called on it without a check.
        /// The parent link is set first, then this object is registered in the parent's collection,
        /// so both sides see each other from then on.
        /// </summary>
        public PkiCsyncPolicy(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Every tracked bit is set at once, including bits 0 to 3 for dn, rn, status and extra
        /// properties, so a later dirty-only write emits every writable attribute. This replaces
        /// the mask; it does not combine with it.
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
                // Validation runs before the dirty bit or the field changes. A value that fails
                // the pattern throws and leaves both the mask and the stored description as they
                // were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }

        }

        ///<summary>
        ///A property to represent the interval for the network time protocol sync.
        ///Type: Range.
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;reference update="allowed" delete="required" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        [RegularExpression(@"^([3-9][0-9]|[1-5][0-9]{2}|600|defaultValue)$")]
        public string Interval
        {
            get {
                return this.interval;
            }

            set {
                // Check comes first, so an interval outside 30 to 600, such as 20 or 601, leaves
                // the field and the dirty mask unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Interval" });
                this.dirtyMask0 |= FLD_MASK0_INTERVAL;
                this.interval = value;
            }

        }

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
        public string LcOwn
        {
            // Read-only here. The value is set only from XML in LoadFromXml and is written back
            // only under WriteXmlOption.All.
            get {
                return this.lcOwn;
            }

        }

        ///<summary>
        ///A property to represent Time when the MO was modified. Use directly when getting the mo else when including in the query use tqVal language construct with this prop.
        ///Type: Moment
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;description update="always" delete="denied" /&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        public string ModTs
        {
            get {
                return this.modTs;
            }

        }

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
                // The name pattern allows only letters, digits, dash, dot, colon and underscore,
                // up to 64 characters. The metadata marks the name create-only, yet this setter
                // still marks it dirty on every assignment.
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

        ///<summary>
        ///A property to represent the configuration policy for the crypto sync state.
        ///Type: Enum
        /// 
        /// disabled:A case when the value of state is only disabled.
        /// enabled:A case when the value of state is only enabled.
        /// 
        ///
        ///<code>    
        ///__PROP_EXT_START__
        ///&lt;set name="State_descr"&gt;
        ///&lt;State name="disabled" descr="A case when the value of state is only disabled."/&gt;
        ///&lt;State name="enabled" descr="A case when the value of state is only enabled."/&gt;
        ///&lt;/set&gt;
        ///&lt;description&gt;State&lt;/description&gt;
        ///&lt;reference default="disabled"/&gt;
        ///__PROP_EXT_END__
        ///</code>
        ///</summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string State
        {
            get {
                return this.state;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "State" });
                this.dirtyMask0 |= FLD_MASK0_STATE;
                this.state = value;
            }

        }

        /// <summary>
        /// Filled only from the uid attribute in LoadFromXml, so it stays 0 on an object built
        /// locally.
        /// </summary>
        public ushort Uid => this.uid;

        /// Add the contained objects to the child list
        public void AddChild(ManagedObject mo)
        {
            // Adds directly to the child list without setting the child's parent; the child is
            // then serialised by childWriteXml inside this element.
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
            WriteXml(w, "pkiCsyncPolicy", option);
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
            // In dirty mode, an object with nothing marked produces no element at all, not even an
            // empty tag, and this also skips its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Server-owned attributes (childAction, lcOwn, modTs, uid) are written only for a full
            // dump and are never part of a dirty payload.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", Descr);
            }

            // Bits 0 to 3 have no named constants here: 1 is dn, 2 is rn, 4 is status and 8 is the
            // extra attributes, matching the 15u folded into FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_INTERVAL) != 0) {
                w.WriteAttributeString("interval", Interval);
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
                // When rn is empty, it is derived as the last segment of dn. For example, dn
                // "uni/userext/pkiext/csyncpolicy" gives rn "csyncpolicy".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATE) != 0) {
                w.WriteAttributeString("state", State);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // The extra attributes picked up while loading are written back with their first
            // letter lowered again, reversing the capitalisation done in LoadFromXml.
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
            // Captured before moving through the attributes, because once the reader is on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned straight from the XML, bypassing the property setters,
                    // so loading does no validation and sets no dirty bits.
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
                        case "interval":
                            this.interval = r.Value;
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
                            // Depends on attribute order: rn can be derived from dn only if dn was
                            // read earlier in the same element, otherwise the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // A uid that is not a valid 16-bit unsigned number throws here. The
                            // catch below then keeps the raw text as an extra property instead of
                            // failing the load.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // capitalised.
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

            // Reads child elements until this element's end tag. Each child reader consumes its
            // own subtree, so the next EndElement seen here belongs to this object.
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

                // The child type is picked by element name. It is added to the list before it
                // loads, so it stays in the list even if its loading throws partway.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>Return the dn of PkiCsyncPolicy</summary>
        ///<returns>The dn string.</returns>
        ///<param>none</param>
        public string MakePDn()
        {
            // Returns a fixed parent DN that does not depend on any field of this object.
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
        /// Property meta-data for 'Interval'.
        /// </exclude>
        public static readonly AciPropertyMeta IntervalMeta = new AciPropertyMeta("Interval", "interval", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"30-600"});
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
        /// Property meta-data for 'State'.
        /// </exclude>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Status'.
        /// </exclude>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <exclude>
        /// Property meta-data for 'Uid'.
        /// </exclude>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_INTERVAL = 1u << 5;
        private const uint FLD_MASK0_NAME = 1u << 6;
        private const uint FLD_MASK0_OWNERKEY = 1u << 7;
        private const uint FLD_MASK0_OWNERTAG = 1u << 8;
        private const uint FLD_MASK0_STATE = 1u << 9;

        /// <summary>
        /// 15u covers bits 0 to 3 (dn, rn, status, extra attributes) plus the named bits 4 to 9, so
        /// FLD_MASK0 is 0x3FF. A new writable property needs a new bit added here as well.
        /// </summary>
        private const uint FLD_MASK0 = 15u + FLD_MASK0_DESCR + FLD_MASK0_INTERVAL + FLD_MASK0_NAME + FLD_MASK0_OWNERKEY + FLD_MASK0_OWNERTAG + FLD_MASK0_STATE;

        private static Dictionary<string, int> propertyIndex = null;

        private string childAction;
        private string descr;
        private string interval;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string state;
        private ushort uid;

        public static readonly AciMoMeta Meta = new AciMoMeta("PkiCsyncPolicy", "pkiCsyncPolicy", "csyncpolicy", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultDelegate","PkiCsyncElement" }, new string [] { "aaa", "admin" }, new AciPropertyMeta [] { DescrMeta,DnMeta,IntervalMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StateMeta,StatusMeta,UidMeta });

    }
}
