/*
 * Models a node whose Name and Ecode can be set and checked, and which is loaded from and written
 * back to XML. The two setters validate against their DataAnnotations attributes and flag their
 * own bits in dirtyMask0, while MarkDirty flags every bit. LoadFromXml instead copies attributes
 * straight into fields, keeps unknown or unparsable ones in xtraProperty and builds nested
 * children through ClassFactory. WriteXml emits every attribute in All mode and only flagged ones
 * in Dirty mode, then writes the children. The static metas describe each attribute, and Meta
 * gives "meta" as the naming pattern.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///Info for topSystem localized object(s).
    ///<summary>
    public class TopMetaInf : ManagedObject
    {
        public TopMetaInf()
        {
        }

        /// <summary>
        /// Records pMo as the parent, then adds this object to pMo's collection; a null pMo throws
        /// at the AddManagedObject call.
        /// </summary>
        public TopMetaInf(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        ///<summary>
        /// mark all property of this managedObject as dirty
        ///<summary>
        public override void MarkDirty()
        {
            // 0x3F is the low bits 0x0F for dn, rn, status and extras, plus 0x10 for Ecode and
            // 0x20 for Name.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible to this assembly and subclasses; it is loaded from childAction and written only
        /// in All mode.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        ///<summary>
        /// read/write property definition
        ///<summary>
        [StringLength(8, MinimumLength = 0)]
        public String Ecode
        {
            set
            {
                // StringLength allows 0 to 8 characters, so "E1234567" passes while a 9-character
                // string throws ValidationException before the bit or the field changes. A null
                // value also passes, since the attribute does not check null.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName="Ecode"});
                dirtyMask0 |= FLD_MASK0_ECODE;
                this.ecode = value;
            }
            get
            {
                return this.ecode;
            }
        }

        /// <summary>
        /// Raw loaded string; LcOwnMeta lists its recognised values, but nothing here checks them.
        /// </summary>
        public String LcOwn
        {
            get
            {
           return this.lcOwn;
            }
        }

        /// <summary>
        /// Kept as the raw text read on load and written only in All mode.
        /// </summary>
        public String ModTs
        {
            get
            {
           return this.modTs;
            }
        }

        ///<summary>
        /// read/write property definition
        ///<summary>
        [RegularExpression("^[a-zA-Z][a-zA-Z0-9-]{0,29}$")]
        public String Name
        {
            set
            {
                // The pattern needs a letter first, then up to 29 letters, digits or '-', giving 1
                // to 30 characters. "node-1" passes, while "1node" and "node_1" throw before any
                // state changes. An empty string passes, because the attribute skips null and
                // empty values.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName="Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Read-only UInt16; text that fails to parse on load is kept in xtraProperty["Uid"].
        /// </summary>
        public UInt16 Uid
        {
            get
            {
           return this.uid;
            }
        }

        /// <summary>
        /// Backing fields that LoadFromXml writes directly, bypassing the setters' validation and
        /// dirty bits.
        /// </summary>
        private String childAction;
        private String ecode;
        private String lcOwn;
        private String modTs;
        private String name;
        private UInt16 uid;
        /// <summary>
        /// Appends mo to the inherited child list without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        /// <summary>
        /// These start at 0x10 because bits 1, 2, 4 and 8 are read by WriteXml for dn, rn, status
        /// and the extras.
        /// </summary>
        private const UInt32 FLD_MASK0_ECODE = 0x00000010U;
        private const UInt32 FLD_MASK0_NAME  = 0x00000020U;
        private const UInt32 FLD_MASK0   = 0x0000003FU;

        ///<summary>
        ///write all dirty attributes as an xml using xmlWriter
        ///<param name="w">XmlWriter</param>
        ///<param name="option"> option for write option</param>
        ///<summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "topMetaInf" as the element name, matching Meta.
            WriteXml(w, "topMetaInf", option);
        }
        ///<summary>
        ///write all dirty attributes as an xml using xmlWriter
        ///<param name="w">XmlWriter</param>
        ///<param name="option"> option for write option</param>
        ///<param name="localName"> overwrite local name</param>
        ///<summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty() is false in Dirty mode, neither this element nor its children are
            // written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            // dn, rn and status use bits 1, 2 and 4, which no setter in this class sets; MarkDirty
            // sets them together with the rest.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ECODE) != 0)
            w.WriteAttributeString("ecode", ecode);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            w.WriteAttributeString("name", name);
            // With rn empty, rn is taken from dn after its last '/' outside square brackets, so
            // "uni/meta" gives "meta" and "a/x-[b/c]" gives "x-[b/c]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
            // Skipped when a failed UInt16 parse left the raw uid in xtraProperty under "Uid". The
            // loop below then writes it as "uid", so the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extras get their first letter lower-cased back and are written in All mode, or in
            // Dirty mode only when bit 8 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) foreach (var prop in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]); };
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        ///<summary>
        ///load all attributes as an xml using xmlReader
        ///<param name="r">XmlReader</param>
        ///<param name="Acihandle">AciHandle</param>
        ///<summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, since IsEmptyElement is false on an attribute
            // node and the child loop would then consume the following nodes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values are stored as read; nothing is validated or marked dirty.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Any exception inside this switch is caught below, and the raw value is
                    // stored under the upper-cased name.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ecode":
                            this.ecode = r.Value;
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
                            // Derives rn only from a dn read earlier; an empty rn attribute that
                            // comes before dn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Values outside 0 to 65535 or non-numeric text throw here and end up
                            // in xtraProperty["Uid"].
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under an upper-cased first letter; if
                            // this Add throws, the catch below stores the value by indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When deserialization error, put into XtraProperty
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     
                }
            }

            // A self-closing element has no content to read.
            if (isEmpty) { return; }
         
            // Each child reads through its own end tag, so the first EndElement reached here
            // closes this element.
            while(r.Read())
            {                     
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name selects the child's class; the child is added to child before
                // it loads.
                AciBase managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// returns a string path of parental nameAndLocalName. The return value format is "nameAndLocalName".
        /// </summary>
        public String MakePDn()
        {
            // Always returns an empty string.
            return string.Format("");
        }

        ///<summary>
        ///Set of allowed values for privilege 'admin'
        ///<summary>
        public static String[] AccessPrivilege = 
        {
            "admin",
        };
        ///<summary>
        ///Property meta for property dn
        ///<summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property ecode
        ///<summary>
        public static readonly AciPropertyMeta EcodeMeta = new AciPropertyMeta(
            "Ecode",
            "ecode",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            0,
            8,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property lcOwn
        ///<summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property modTs
        ///<summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property name
        ///<summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[a-zA-Z][a-zA-Z0-9-]{0,29}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property rn
        ///<summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property status
        ///<summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property uid
        ///<summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid",
            "uid",
            typeof(System.UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///ManagedObject meta for class topMetaInf
        ///<summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "TopMetaInf",
            "topMetaInf",
            "meta",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[]{  },
            new string[]{ "admin"},
            new []{
                DnMeta,
                EcodeMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                RnMeta,
                StatusMeta,
                UidMeta,
            }
        );
    }
}
