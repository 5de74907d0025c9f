namespace Calranex.Aci {
    /// <summary>
    /// A class that represents the persistent MO configuration information for class "bgpInvalidRREp" <br/>
    /// Please refer to the model for meta data of this class. <br/>
    /// Meta Data for Usage : <br/>
    /// RN format : badselection <br/>
    /// Access Privileges: admin, fabric-protocol-l3 <br/>
    /// </summary>
    public class BgpInvalidRREp : ManagedObject
    {
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-l3" };

        private string childAction;
        private string descr;
        private string id;
        private string isInvalid;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string rrNodePEpDn;
        private ushort uid;

        public BgpInvalidRREp() {
        }

        /// <summary>
        /// The parent is set before this object is added to it, so the parent sees a child that
        /// already points back to it.
        /// </summary>
        public BgpInvalidRREp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        #region READ-WRITE ACCESS TYPE PROPERTIES

        /// <summary>
        /// "descr" - [String Type]   <br/>
        /// An information policy stores a description for the object. The description can be up to 128 alphanumeric characters. It can contain letters, numbers, underscores, dashes, and dots.   <br/>
        /// Value Constraint: [ !#$%&amp;\()\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-write] [Creation Type : creatableModifiable]} <br/>
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get
            {
                return descr;
            }
            set
            {
                // Validation runs before the dirty bit and the field are touched, so a rejected
                // value throws and leaves both unchanged. Null and the empty string pass the
                // pattern check.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;

                descr = value;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "id" - [String Type]   <br/>
        /// The peer ID of the BGP peer entry.    <br/>
        /// Value Constraint: [1-16000]   <br/>
        /// Meta Details {[Presence : required] [Access Type : read-write] [Creation Type : non-createOnly]} <br/>
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
        public string Id {
            get
            {
                return id;
            }
            set
            {
                // The pattern takes 1 to 16000 or the meta's named value, so "0" or "16001" throws
                // here, while null or an empty string passes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Id" });
                dirtyMask0 |= FLD_MASK0_ID;

                id = value;
            }
        }

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new[] { "defaultValue" }, new[] { "1-16000" });

        /// <summary>
        /// "name" - [String Type]   <br/>
        /// The name of the endpoint.    <br/>
        /// Value Constraint: [\-\.:_a-zA-Z0-9]{0,64}   <br/>
        /// Meta Details {[Presence : required] [Access Type : read-write] [Creation Type : createOnly]} <br/>
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get
            {
                return name;
            }
            set
            {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;

                name = value;
            }
        }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "rrNodePEpDn" - [Reference Type]   <br/>
        /// The distinguished name of the rrNodePEp entry.   <br/>
        /// Value Constraint: [0-256]   <br/>
        /// Meta Details {[Presence : required] [Access Type : read-write] [Creation Type : createOnly]} <br/>
        /// </summary>
        public string RrNodePEpDn {
            get
            {
                return rrNodePEpDn;
            }
            set
            {
                // There is no validator here. The 0 to 256 length shown in RrNodePEpDnMeta is
                // recorded as metadata only and is not enforced on set.
                dirtyMask0 |= FLD_MASK0_RRNODEPEPDN;

                rrNodePEpDn = value;
            }
        }

        public static readonly AciPropertyMeta RrNodePEpDnMeta = new AciPropertyMeta("RrNodePEpDn", "rrNodePEpDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        #endregion

        #region READ-ONLY ACCESS TYPE PROPERTIES

        /// <summary>
        /// "childAction" - [String Type]   <br/>
        /// Mo's child action may be removed (automatically by system) in RNs (relative names).   <br/>
        /// Missing value is considered as "none"   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        protected internal string ChildAction {
            get
            {
                return childAction;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "isInvalid" - [String Type]   <br/>
        /// A binary value indicating whether a peer is invalid or not.    <br/>
        /// Value Constraint: defaultValue, false, no, true, yes   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string IsInvalid {
            get
            {
                return isInvalid;
            }
        }

        public static readonly AciPropertyMeta IsInvalidMeta = new AciPropertyMeta("IsInvalid", "isInvalid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new[] { "0-4294967295" });

        /// <summary>
        /// "lcOwn" - [String Type]   <br/>
        /// The ownership state of the policy    <br/>
        /// Value Constraint: defaultValue, implicit, local, policy, replica, resolveOnBehalf   <br/>
        /// Default value is "local"    <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string LcOwn {
            get
            {
                return lcOwn;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });

        /// <summary>
        /// "modTs" - [String Type]   <br/>
        /// The timestamp of the last modification made to the object. The format is: YYYY-MM-DDThh:mm:ss.sss+HH:MM   <br/>
        /// Value Constraint: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?   <br/>
        /// Default value is "never"    <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string ModTs {
            get
            {
                return modTs;
            }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new[] { "0-4294967295" });

        /// <summary>
        /// "monPolDn" - [Reference Type]   <br/>
        /// Value Constraint: [0-256]   <br/>
        /// Meta Details {[Presence : optional] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public string MonPolDn {
            get
            {
                return monPolDn;
            }
        }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});

        /// <summary>
        /// "uid" - [Uint16Type]   <br/>
        /// A user identifier. The system generates this value to identify authors of changes in the audit log.   <br/>
        /// Value Constraint: None   <br/>
        /// Meta Details {[Presence : required] [Access Type : read-only] [Creation Type : internal]} <br/>
        /// </summary>
        public ushort Uid {
            get
            {
                return uid;
            }
        }

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});

        #endregion

        #region READ-WRITE ACCESS TYPE PROPERTIES

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});

        #endregion

        /// <summary>
        /// InputOutput marks this class as one the client may send as well as read. Its property
        /// list must stay in step with the fields that WriteXml and LoadFromXml handle.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpInvalidRREp", "bgpInvalidRREp", "badselection", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] { "FaultCounts", "FaultInst", "HealthInst" }, new[] { "admin", "fabric-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, IsInvalidMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, RrNodePEpDnMeta, StatusMeta, UidMeta });

        /// <summary>
        /// Add a child ManagedObject
        /// </summary>
        
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "bgpInvalidRREp", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Under Dirty, each writable attribute is written only if its own bit is set, so a
            // partial update carries just the changed fields.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isInvalid", isInvalid);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
            {
                // When rn was never set, it is derived from the last dn segment the same way as on
                // load, so a dn-only object still writes an rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RRNODEPEPDN) != 0)
            {
                w.WriteAttributeString("rrNodePEpDn", rrNodePEpDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Bit 3 covers all extra attributes together, so they are written all at once or not
            // at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
            {
                foreach(var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read IsEmptyElement before the attribute loop, because once the reader sits on an
            // attribute it reports false and a self-closing element would then be read as if it
            // had children.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try
                {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "id":
                        id = r.Value;
                        break;
                    case "isInvalid":
                        isInvalid = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        // Relies on dn having been read first. With rn="" and
                        // dn="uni/x/badselection", the pattern strips everything up to the last
                        // slash and leaves "badselection"; if rn comes before dn, the empty rn is
                        // kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "rrNodePEpDn":
                        rrNodePEpDn = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert rejects text that is not a whole number from 0 to 65535. The
                        // catch below then keeps the raw text as an extra attribute, and uid stays
                        // at its previous value.
                        uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Attributes this class does not know are kept, not dropped, so they are
                        // written back on the next write.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception)
                {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            if (empty) {
                return;
            }
            // Reads until this element's own end tag. Text, comments and other non-element nodes
            // are skipped; each child element is built by ClassFactory from its tag name and is
            // added to child before it loads itself.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                continue;
                }
            dynamic meObj = ClassFactory.CreateObject(r.Name);
            AciBase localObj = meObj;
            child.Add(localObj);
            localObj.LoadFromXml(r, Acihandle);
            }
        }

public override string MakeRn() {
        // The relative name is fixed and has no parts taken from property values.
        return  "badselection";
}
public string MakePDn() {
        // Always returns the literal text "None", whatever the parent is.
        return string.Format("{0}","None");
}
        /// <summary>
        /// Bits 4 to 7 hold this class's own writable fields. Bits 0 to 3 are used directly in
        /// WriteXml for dn, rn, status and the extra attributes, so a new field must take bit 8 or
        /// higher and FLD_MASK0 must grow to cover it.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (1 << 4);

        private const uint FLD_MASK0_ID = (1 << 5);

        private const uint FLD_MASK0_NAME = (1 << 6);

        private const uint FLD_MASK0_RRNODEPEPDN = (1 << 7);

        /// <summary>
        /// 0xFF sets bits 0 to 7, so MarkDirty flags dn, rn, status, the extra attributes and all
        /// four writable fields at once. A Dirty write after MarkDirty then emits the same writable
        /// set as a non-Dirty, non-All write.
        /// </summary>
        private const uint FLD_MASK0 = 0xFF;
        
    }
}
