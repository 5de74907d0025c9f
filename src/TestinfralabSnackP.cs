/*
 * Models one named item as a node that round-trips through XML. LoadFromXml copies element
 * attributes straight into the private fields. It keeps unknown or unparsable attributes as
 * strings in xtraProperty and builds nested children through ClassFactory. The Category, Id and
 * Name setters validate where annotated and flag their own bit in dirtyMask0, while MarkDirty
 * flags every bit at once. WriteXml then emits either all attributes, or in Dirty mode only the
 * flagged ones, followed by the children. The static meta objects describe each attribute's type,
 * access and listed values, and Meta's "snackp-{name}" pattern matches what MakeRn builds.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///test label manage MO
    ///
    ///A fully free-form user managed container of classes.
    ///<summary>
    public class TestinfralabSnackP : ManagedObject
    {
        public TestinfralabSnackP()
        {
        }

        /// <summary>
        /// Records pMo as the parent first, then registers this object in pMo's collection. A null
        /// pMo throws at the AddManagedObject call.
        /// </summary>
        public TestinfralabSnackP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        ///<summary>
        /// mark all property of this managedObject as dirty
        ///<summary>
        public override void MarkDirty()
        {
            // FLD_MASK0 (0x7F) sets the four low bits that WriteXml reads for dn (1), rn (2),
            // status (4) and extra attributes (8), plus the Category, Id and Name bits (0x10,
            // 0x20, 0x40). A following Dirty write therefore includes every attribute that Dirty
            // mode can emit.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only: bdgt is filled only by LoadFromXml and is written out only in All mode.
        /// </summary>
        public String Bdgt
        {
            get
            {
           return this.bdgt;
            }
        }

        ///<summary>
        /// read/write property definition
        ///<summary>
        [RegularExpression("^(balanced|defaultValue|healthy|junk)$")]
        public String Category
        {
            set
            {
                // ValidateProperty checks value against the RegularExpression attribute and throws
                // ValidationException on a mismatch before the bit or field changes, so a rejected
                // value leaves both as they were. For example, "healthy" passes but "Healthy"
                // fails, since the match is case-sensitive. A null or empty value passes, because
                // that attribute does not test them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName="Category"});
                dirtyMask0 |= FLD_MASK0_CATEGORY;
                this.category = value;
            }
            get
            {
                return this.category;
            }
        }

        /// <summary>
        /// Visible only to this assembly and subclasses; it is loaded from childAction and written
        /// only in All mode.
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
        public UInt64 Id
        {
            set
            {
                // No validation attribute applies, so any UInt64 is accepted; bit 0x20 marks it
                // for the next Dirty write.
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Raw string from the lcOwn attribute; LcOwnMeta lists its recognised values, but nothing
        /// here checks them.
        /// </summary>
        public String LcOwn
        {
            get
            {
           return this.lcOwn;
            }
        }

        /// <summary>
        /// Kept as the raw text read on load; ModTsMeta carries a timestamp pattern that is not
        /// applied here.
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
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,16}$")]
        public String Name
        {
            set
            {
                // The pattern allows 1 to 16 characters drawn from letters, digits, '-', '.', ':'
                // and '_'. For example, "lab-01" passes, while a 17-character value or one
                // containing a space throws before any state changes. Name also feeds MakeRn, so
                // changing it changes the relative name.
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
        /// Read-only UInt16 filled from the uid attribute; text that does not parse as UInt16 is
        /// kept in xtraProperty instead.
        /// </summary>
        public UInt16 Uid
        {
            get
            {
           return this.uid;
            }
        }

        /// <summary>
        /// Backing fields that LoadFromXml writes directly, without validation and without setting
        /// dirty bits.
        /// </summary>
        private String bdgt;
        private String category;
        private String childAction;
        private UInt64 id;
        private String lcOwn;
        private String modTs;
        private String name;
        private UInt16 uid;
        /// <summary>
        /// Appends mo to the inherited child list without setting mo's parent, the same way
        /// LoadFromXml adds parsed children.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        /// <summary>
        /// The per-property bits start at 0x10 because WriteXml uses 1, 2, 4 and 8 for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_CATEGORY = 0x00000010U;
        private const UInt32 FLD_MASK0_ID       = 0x00000020U;
        private const UInt32 FLD_MASK0_NAME     = 0x00000040U;
        /// <summary>
        /// Union of all seven bits: 0x0F | 0x10 | 0x20 | 0x40 = 0x7F.
        /// </summary>
        private const UInt32 FLD_MASK0   = 0x0000007FU;

        ///<summary>
        ///write all dirty attributes as an xml using xmlWriter
        ///<param name="w">XmlWriter</param>
        ///<param name="option"> option for write option</param>
        ///<summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "testinfralabSnackP" as the element name, the same name Meta records for this
            // class.
            WriteXml(w, "testinfralabSnackP", option);
        }
        ///<summary>
        ///write all dirty attributes as an xml using xmlWriter
        ///<param name="w">XmlWriter</param>
        ///<param name="option"> option for write option</param>
        ///<param name="localName"> overwrite local name</param>
        ///<summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty() is false in Dirty mode, nothing at all is written, not even the
            // children, since childWriteXml is reached only past this check.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Read-only attributes such as bdgt appear only in All mode, while any option other
            // than Dirty writes each settable attribute whatever its bit.
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("bdgt", bdgt);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CATEGORY) != 0)
            w.WriteAttributeString("category", category);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
            // Skipped when a failed UInt64 parse on load left the raw id text in xtraProperty
            // under "Id". The xtraProperty loop below writes it as "id" instead, so the attribute
            // is not written twice.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id"))
            w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            w.WriteAttributeString("name", name);
            // With rn empty and dn set, rn is derived by deleting everything up to the last '/'
            // outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
            // rejects a '/' while any bracket is open. So "uni/tn-a/snackp-x" gives "snackp-x",
            // "uni/x-[a/b]" gives "x-[a/b]", and a dn with no such '/' is written unchanged.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
            // Same duplicate guard as id, for a uid that was kept raw in xtraProperty.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Each extra key gets its first letter lower-cased again, reversing the upper-casing
            // done on load; all extras share the single dirty bit 8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) foreach (var prop in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]); };
            // Children are written inside this element, before it is closed, with the same option.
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
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false. Reading it later would make the loop below take the
            // nodes after a self-closing element as its children.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Any exception inside this switch, from XmlConvert or from xtraProperty.Add,
                    // is caught below; the raw value is then stored by indexer, and loading
                    // continues with the next attribute.
                    switch(r.Name)
                    {
                        case "bdgt":
                            this.bdgt = r.Value;
                            break;
                        case "category":
                            this.category = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A non-numeric or out-of-range id, such as "-1" or a value above
                            // UInt64.MaxValue, throws here and ends up as text in
                            // xtraProperty["Id"].
                            this.id = XmlConvert.ToUInt64(r.Value);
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
                            // Same bracket-aware derivation as in WriteXml, but it can only use a
                            // dn that has already been read. If an empty rn attribute comes before
                            // dn, rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Values outside 0 to 65535 fail to parse and go to
                            // xtraProperty["Uid"], which WriteXml then emits in place of the uid
                            // field.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept so they can be written back.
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
         
            // Each nested element becomes a child, created by element name through ClassFactory
            // and added to child before it loads itself. The child's LoadFromXml consumes its own
            // content and end tag, so the next EndElement seen here belongs to this element.
            while(r.Read())
            {                     
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace and comment nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }

                AciBase managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(managedObject);
                // The handle is passed down so that the whole subtree shares it.
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        ///returns relative naming of this MO, which is represented by ("/" + this._rn)
        ///i.e. "/name",
        ///<summary>
        public override String MakeRn()
        {
            // Builds the relative name from name, so name "lab-01" gives "snackp-lab-01" and a
            // null name gives "snackp-".
            return string.Format("snackp-{0}", this.name);
        }

        /// <summary>
        /// returns a string path of parental nameAndLocalName. The return value format is "nameAndLocalName".
        /// </summary>
        public String MakePDn()
        {
            // Returns the fixed text "None"; no state is used.
            return string.Format("None");
        }

        ///<summary>
        ///Set of allowed values for privilege 'admin'
        ///<summary>
        public static String[] AccessPrivilege = 
        {
            "admin",
        };
        ///<summary>
        ///Property meta for property bdgt
        ///<summary>
        public static readonly AciPropertyMeta BdgtMeta = new AciPropertyMeta(
            "Bdgt",
            "bdgt",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] { "defaultValue", },
            new string[] { "0-4294967295" }
        );
        ///<summary>
        ///Property meta for property category
        ///<summary>
        public static readonly AciPropertyMeta CategoryMeta = new AciPropertyMeta(
            "Category",
            "category",
            typeof(System.String),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] { "balanced", "defaultValue", "healthy", "junk", },
            new string[] { "0-4294967295" }
        );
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
        ///Property meta for property id
        ///<summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(System.UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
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
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,16}",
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
        ///ManagedObject meta for class testinfralabSnackP
        ///<summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "TestinfralabSnackP",
            "testinfralabSnackP",
            "snackp-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[]{ "TestinfralabRtSnacks", },
            new string[]{ "admin"},
            new []{
                BdgtMeta,
                CategoryMeta,
                DnMeta,
                IdMeta,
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
