namespace Calranex.Aci
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Web;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Connection Filter Policy 
    /// </summary>
    public class FvConnInstrPol : ManagedObject 
    {
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta BdCtrlMeta = new AciPropertyMeta("BdCtrl", "bdCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "do-not-instrument", "instrument-and-no-route", "instrument-and-route"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CtxCtrlMeta = new AciPropertyMeta("CtxCtrl", "ctxCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "do-not-instrument", "instrument-and-no-route", "instrument-and-route"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciMoMeta Meta = new AciMoMeta("FvConnInstrPol", "fvConnInstrPol", "connInstrPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] { "FaultDelegate", "FvRtToRemoteConnInstrPol" }, new string[] { "admin" }, new AciPropertyMeta[] { BdCtrlMeta, CtxCtrlMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        #region ' Properties '
        private string bdCtrl;
        private string childAction;
        private string ctxCtrl;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private UInt16 uid;

        /// <summary>
        /// Each writable field has its own bit above the four low ones. A new field needs the next
        /// unused bit, and FLD_MASK0 must be widened to include it.
        /// </summary>
        private const UInt32 FLD_MASK0_BDCTRL =      0x10u;
        private const UInt32 FLD_MASK0_CTXCTRL =     0x20u;
        private const UInt32 FLD_MASK0_DESCR =       0x40u;
        private const UInt32 FLD_MASK0_NAME =        0x80u;
        private const UInt32 FLD_MASK0_OWNERKEY =    0x100u;
        private const UInt32 FLD_MASK0_OWNERTAG =    0x200u;
        /// <summary>
        /// 1023 is 0x3FF, covering the four low bits (dn 1, rn 2, status 4, extra properties 8) and
        /// the six field bits 0x10 to 0x200. MarkDirty therefore causes every tracked attribute to
        /// be written in Dirty mode.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)1023;
        #endregion  

        #region ' ctors '
        /// <summary>
        /// Constructor. Creates a blank <see cref="FvConnInstrPol"/> MO.
        /// </summary>
        public FvConnInstrPol()
        {
        }

        /// <summary>
        /// Constructor. Creates a blank <see cref="FvConnInstrPol"/> MO.
        /// </summary>
        /// <param name="pMo">Parent MO</param>
        public FvConnInstrPol(ManagedObject pMo)
        {
            // A null pMo throws at AddManagedObject, after SetParentManagedObject has already run.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion ' ctors '

        /// <summary>
        /// Action taken to instrument service bridge domain traffic
        /// </summary>
        /// <value>Instrumentation control for the service bridge domain traffic</value>
        /// <remarks>
        /// Regex String: ^(defaultValue|do-not-instrument|instrument-and-no-route|instrument-and-route)$
        /// </remarks>
        [RegularExpression("^(defaultValue|do-not-instrument|instrument-and-no-route|instrument-and-route)$")]
        public string BdCtrl
        {
            get
            {
                return this.bdCtrl;
            }

            set
            {
                // ValidateProperty throws ValidationException before the mask or the field
                // changes, so a rejected value leaves both as they were.
                // RegularExpressionAttribute treats null as valid, so null is accepted and marks
                // the field dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "BdCtrl"});
                // OR keeps the bits of fields set earlier. Setting the same value again still
                // marks the field dirty.
                this.dirtyMask0 |= FvConnInstrPol.FLD_MASK0_BDCTRL;
                this.bdCtrl = value;
            }
        }

        /// <summary>
        /// Get's child action
        /// </summary>
        /// <value>The child action</value>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Action taken to instrument service VRF traffic
        /// </summary>
        /// <value>Instrumentation control for the service VRF traffic</value>
        /// <remarks>
        /// Regex String: ^(defaultValue|do-not-instrument|instrument-and-no-route|instrument-and-route)$
        /// </remarks>
        [RegularExpression("^(defaultValue|do-not-instrument|instrument-and-no-route|instrument-and-route)$")]
        public string CtxCtrl
        {
            get
            {
                return this.ctxCtrl;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "CtxCtrl"});
                this.dirtyMask0 |= FvConnInstrPol.FLD_MASK0_CTXCTRL;
                this.ctxCtrl = value;
            }
        }

        /// <summary>
        /// Information about the policy instance
        /// </summary>
        /// <value>Information about the connection filter policy object</value>
        /// <remarks>
        /// Regex String: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        /// </remarks>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                this.dirtyMask0 |= FvConnInstrPol.FLD_MASK0_DESCR;
                this.descr = value;
            }
        }


        // Accessors for remaining properties
        /// <summary>
        /// Get's ldap owner
        /// </summary>
        /// <value>The ldap owner</value>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Get's last modified timastamp
        /// </summary>
        /// <value>The last modified timastamp</value>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Symbolic name for instrumentation policy. 
        /// </summary>
        /// <value>A symbolic name for this policy.</value>
        /// <remarks>
        /// Regex String: ^[\-\.:_a-zA-Z0-9]{0,64}$
        /// </remarks>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                this.dirtyMask0 |= FvConnInstrPol.FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// The key for enabling clients to control the information they can modify
        /// </summary>
        /// <value>The information representing the owner key</value>
        /// <remarks>
        /// Regex String: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        /// </remarks>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                this.dirtyMask0 |= FvConnInstrPol.FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        /// <summary>
        /// The tag that enables clients to assign locally significant names to objects
        /// </summary>
        /// <value>The information for the owner tag</value>
        /// <remarks>
        /// Regex String: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$
        /// </remarks>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                this.dirtyMask0 |= FvConnInstrPol.FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }


        // Accessors for remaining properties
        /// <summary>
        /// Unique codepoint, auto-assigned by the APIC infrastructure to every instrumentation policy 
        /// </summary>
        /// <value>A value that is unique to this policy.</value>
        public UInt16 Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Add a child MO to this object.
        /// </summary>
        /// <param name="mo">The MO to be added.</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Marks this <see cref="FvConnInstrPol"/> object as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FvConnInstrPol.FLD_MASK0;
        }
        /// <summary>
        /// Serialized the contents of this object in an Xml format suitable for ACI REST Api calls.
        /// </summary>
        /// <param name="w">The XmlWriter instance capable of serializing to the Xml Format.</param>
        /// <param name="option">The write options to use in the serialization.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fvConnInstrPol", option);
        }

        /// <summary>
        /// Serialized the contents of this object in an Xml format suitable for ACI REST Api calls.
        /// </summary>
        /// <param name="w">The XmlWriter instance capable of serializing to the Xml Format.</param>
        /// <param name="localName">Element localName to use in the serialization</param>
        /// <param name="option">The write options to use in the serialization.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no dirty bits writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {return;}
            w.WriteStartElement(localName);
            // Writable fields go out in All mode, and in Dirty mode only when their bit is set.
            // Read-only ones like lcOwn, modTs, childAction and uid appear only in All mode.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvConnInstrPol.FLD_MASK0_BDCTRL) > 0)
                w.WriteAttributeString("bdCtrl", this.bdCtrl);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvConnInstrPol.FLD_MASK0_CTXCTRL) > 0)
                w.WriteAttributeString("ctxCtrl", this.ctxCtrl);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvConnInstrPol.FLD_MASK0_DESCR) > 0)
                w.WriteAttributeString("descr", this.descr);

            // dn, rn and status have no named constants. They use the fixed low bits 1, 2 and 4,
            // which MarkDirty sets through FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) > 0)
                w.WriteAttributeString("dn", this.dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", this.lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvConnInstrPol.FLD_MASK0_NAME) > 0)
                w.WriteAttributeString("name", this.name);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvConnInstrPol.FLD_MASK0_OWNERKEY) > 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FvConnInstrPol.FLD_MASK0_OWNERTAG) > 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) > 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) > 0)
                w.WriteAttributeString("status", this.status);

            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));

            // Bit 8 covers every extra attribute kept from loading. Names are lower-cased back at
            // the first character, undoing the FirstCharUpper applied when they were read.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) > 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserializes the contents of this object from an XmlReader instance.
        /// </summary>
        /// <param name="r">Input XmlReader containing the serialized contents of this object.</param>
        /// <param name="Acihandle">Aci Handle if it is an imported object.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attributes, because IsEmptyElement only
            // describes the element node.
            bool isEmptyElement = r.IsEmptyElement;
            
            this.SetHandle(Acihandle);

            // Fields are assigned directly rather than through the validating setters. Loaded
            // values are not checked against the patterns and do not set dirty bits.
            while(r.MoveToNextAttribute())
            {
                try {
                switch(r.Name)
                {
                    case "bdCtrl":
                        this.bdCtrl = r.Value;
                    break;

                    case "childAction":
                        this.childAction = r.Value;
                    break;

                    case "ctxCtrl":
                        this.ctxCtrl = r.Value;
                    break;

                    case "descr":
                        this.descr = r.Value;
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
                        // This fallback needs dn to have been read already, so it only applies
                        // when dn precedes rn among the attributes.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                    case "status":
                        this.status = r.Value;
                    break;

                    case "uid":
                        // A uid that is not a number, or falls outside 0 to 65535, throws here.
                        // The catch below then stores the raw text as extra property "Uid", and
                        // the uid field keeps its previous value.
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;

                    default :
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // Self-closing element: there are no children and no end tag to consume.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Stops at this object's end tag. This relies on each child's LoadFromXml
                // consuming its own subtree.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // Added before loading, so a child whose load throws is still in the list.
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Constructs the Dn of this object using the properties.
        /// </summary>
        /// <returns>The formed Dn based on the naming properties of this object.</returns>
        public   string MakePDn()
        {
            // Returns the fixed text "None"; none of the properties are used.
            return string.Format(@"{0}", "None");
        }
    }
}
