/*
 * Models one CPU entry as a managed object that is read from XML and written back out as XML.
 * Static AciPropertyMeta fields describe each attribute's XML name, type, access kind and allowed
 * text. The Meta field gathers them together with the relative-name pattern "cpu-{id}" and the
 * single child class name EqptCore. LoadFromXml copies attributes into private fields, parks
 * unknown or unparsable ones in xtraProperty, and then builds child objects through ClassFactory
 * until the element closes. WriteXml emits the same attributes in a fixed order, followed by the
 * children, and MakeRn rebuilds the relative name from id.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class EqptCPU : ManagedObject
    {
        /// <summary>
        /// The same three privilege names appear again as a separate literal array inside Meta, so
        /// editing one list does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };

        /// <summary>
        /// The listed words are "any", "x86_32" and "x86_64", and the range text "0-4294967295" is
        /// the full span of a 32-bit unsigned value. The arch field is a plain string, and
        /// LoadFromXml stores whatever text arrives without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta ArchMeta = new AciPropertyMeta("Arch", "arch", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "any",
                     "x86_32",
                     "x86_64"
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta CoresMeta = new AciPropertyMeta("Cores", "cores", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "unspecified"
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta CoresEnMeta = new AciPropertyMeta("CoresEn", "coresEn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "unspecified"
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// The pattern accepts from 0 to 128 characters taken from letters, digits, space and the
        /// escaped punctuation set. Descr and Status are the only ReadWrite properties of this
        /// class; every other one is ReadOnly, except Id, which is Naming.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// Dn and Rn pass the bounds 0 and 256, while Model, Rev and Vendor pass 0 and 512; the
        /// remaining metas pass null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// Id is the only Naming property, and its range text is "1-1", so the name MakeRn builds
        /// within that range is "cpu-1". The loader does not enforce this range and accepts any
        /// value XmlConvert.ToUInt32 can parse.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                 }, new string[] {
                     "1-1"
                 });

        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day up to 31,
        /// a 'T', hours 00–23, minutes and seconds, optional three-digit fractions and an optional
        /// offset that can only be written with '+'. The listed words "defaultValue" and
        /// "not-applicable" sit alongside it.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                         "defaultValue",
                         "not-applicable"
                     }, new string[] {
                         "0-4294967295"
                     });

        /// <summary>
        /// This uses the same timestamp pattern as MfgTmMeta, but the listed words here are
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                         "defaultValue",
                         "never"
                     }, new string[] {
                         "0-4294967295"
                     });

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta SockMeta = new AciPropertyMeta("Sock", "sock", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "unspecified"
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "unspecified"
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// The pattern allows up to three of "created", "modified" or "deleted" separated by
        /// commas, for example "created,modified"; an empty string also matches because every part
        /// is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// Thrds is the only ushort property, so the loader parses it with ToUInt16 and a value
        /// such as "70000" does not fit.
        /// </summary>
        public static readonly AciPropertyMeta ThrdsMeta = new AciPropertyMeta("Thrds", "thrds", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// The arguments are, in order: the class name, the XML element name, the relative-name
        /// pattern, the version, the OutputOnly access kind, the child class names, the privileges
        /// and the property metas. The property list is alphabetical and holds 17 entries;
        /// childAction has a field and is serialized, but it has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptCPU", "eqptCPU", "cpu-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        "EqptCore"
                    }, new string[] {
                        "access-equipment",
                        "admin",
                        "fabric-equipment"
                    }, new AciPropertyMeta[] {
                        ArchMeta,
                        CoresMeta,
                        CoresEnMeta,
                        DescrMeta,
                        DnMeta,
                        IdMeta,
                        MfgTmMeta,
                        ModTsMeta,
                        ModelMeta,
                        RevMeta,
                        RnMeta,
                        SerMeta,
                        SockMeta,
                        SpeedMeta,
                        StatusMeta,
                        ThrdsMeta,
                        VendorMeta
                    });

        /// <summary>
        /// Only LoadFromXml assigns these backing fields, so an object built with either
        /// constructor keeps nulls and zeros until XML is loaded into it.
        /// </summary>
        private string arch;

        /// <summary>
        /// childAction is read and written like the other attributes, but its property is protected
        /// internal rather than public.
        /// </summary>
        private string childAction;

        private string cores;

        private string coresEn;

        private string descr;

        private uint id;

        private string mfgTm;

        private string modTs;

        private string model;

        private string rev;

        private string ser;

        private string sock;

        private string speed;

        private ushort thrds;

        private string vendor;
        /// <summary>
        /// MarkDirty writes this value, 15 (binary 1111), into dirtyMask0 in one assignment,
        /// replacing any earlier bits instead of combining with them.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// Creates an unparented object with every field at its default; it stays that way until
        /// LoadFromXml fills it.
        /// </summary>
        public EqptCPU()
        {
        }

        /// <summary>
        /// The object records its parent first and is then registered in the parent's collection. A
        /// null parent cannot be used, because the AddManagedObject call on it would throw.
        /// </summary>
        public EqptCPU(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string Arch
        {
            get
            {
                return this.arch;
            }

        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Cores
        {
            get
            {
                return this.cores;
            }

        }

        public string CoresEn
        {
            get
            {
                return this.coresEn;
            }

        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

        }

        /// <summary>
        /// Id has no setter, so the value MakeRn uses changes only when LoadFromXml reads an "id"
        /// attribute.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
        }

        public string MfgTm
        {
            get
            {
                return this.mfgTm;
            }

        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }

        public string Model
        {
            get
            {
                return this.model;
            }

        }

        public string Rev
        {
            get
            {
                return this.rev;
            }

        }

        public string Ser
        {
            get
            {
                return this.ser;
            }

        }

        public string Sock
        {
            get
            {
                return this.sock;
            }

        }

        public string Speed
        {
            get
            {
                return this.speed;
            }

        }

        public ushort Thrds
        {
            get
            {
                return this.thrds;
            }

        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }

        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// parenting constructor. WriteXml later writes everything in that list through
        /// childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Fixes the element name to "eqptCPU", which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptCPU", option);
        }

        /// <summary>
        /// When the option is Dirty and the object is not dirty, nothing is written, not even the
        /// children. Otherwise one element is written with its attributes, and the children nest
        /// inside it before the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on option == All. Under any other option the element is
            // therefore written with no attributes, and only its children follow.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("arch", this.arch);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cores", this.cores);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("coresEn", this.coresEn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats the number without regard to culture, so id 1 is written as
                // "1".
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mfgTm", this.mfgTm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rev", this.rev);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket
                // depth with a balancing group, and the greedy prefix backtracks to the last '/'
                // found outside brackets, then removes everything up to and including it. For
                // example, "a/b[c/d]/cpu-1" becomes "cpu-1", while "a/x-[p/q]" becomes "x-[p/q]"
                // because the inner slash sits at depth 1.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ser", this.ser);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sock", this.sock);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("speed", this.speed);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                // thrds is formatted with XmlConvert, so 16 is written as "16".
                w.WriteAttributeString("thrds", XmlConvert.ToString(this.thrds));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Children are written before WriteEndElement, which makes them nested elements of
            // this one.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the reader's current element into this object: first its attributes, then any
        /// nested elements as children. The same handle is passed down to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is captured before moving onto attributes, because once the reader
            // sits on an attribute node it no longer reports the element's emptiness.
            bool c = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each attribute is handled inside its own try, so one bad attribute does not
                    // stop the others from loading.
                    switch (r.Name)
                    {
                        case "arch":
                            this.arch = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cores":
                            this.cores = r.Value;
                            break;
                        case "coresEn":
                            this.coresEn = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // This throws on text such as "abc" or "-1"; the catch below then
                            // stores the raw text, and id keeps its previous value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mfgTm":
                            this.mfgTm = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            // The fallback reads this.dn, so it only works when the "dn" attribute
                            // came earlier in the element. If "rn" comes first, or dn is empty,
                            // the empty value is stored as it is.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "ser":
                            this.ser = r.Value;
                            break;
                        case "sock":
                            this.sock = r.Value;
                            break;
                        case "speed":
                            this.speed = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "thrds":
                            // A value above 65535, such as "70000", overflows here and goes to
                            // xtraProperty instead.
                            this.thrds = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Attributes with no field are kept under the name returned by
                            // Utils.FirstCharUpper, so they are not lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the cases above, whether a parse failure or the Add in
                    // the default branch, lands here. The raw text is then stored through the
                    // indexer under the converted name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would move past it into
            // the next sibling.
            if (c)
            {
                return;
            }
            // Text, whitespace and other non-element nodes are skipped. The loop returns at the
            // first end tag, which is this element's own end, provided each child's LoadFromXml
            // stops on its child's end tag in the same way this one does.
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
                // The element name chooses the class, and the child is added to the list before
                // its own attributes and children are loaded.
                AciBase b = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Formats id with the pattern from Meta, so id 1 gives "cpu-1".
            return string.Format("cpu-{0}", this.id.ToString());
        }

        public string MakePDn()
        {
            // String.Format has no placeholders here, so the method always returns the literal
            // "None".
            return string.Format("None");
        }
    }
}
