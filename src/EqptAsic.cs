/*
 * Holds one equipment record whose relative name is built from its numeric id, and moves it
 * between XML and its private fields. LoadFromXml fills the fields from the element's attributes,
 * sends unknown or unparsable attributes into xtraProperty, then creates a child through
 * ClassFactory for each nested element and hands the reader to it. WriteXml does the reverse: it
 * emits attributes only under WriteXmlOption.All and then recurses into the children with the same
 * option. The static metadata objects describe each property's XML name, type, access and allowed
 * values, and Meta gathers them; MakeRn must produce the same shape as Meta's "asic-{id}" pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml.Schema;

    public class EqptAsic : ManagedObject
    {
        private string childAction;

        private string descr;

        /// <summary>
        /// The naming value that MakeRn formats; it stays 0 until an id attribute parses, so an
        /// object that was never loaded writes id="0" and names itself "asic-0".
        /// </summary>
        private uint id;

        private string mfgTm;

        private string modTs;

        private string model;

        private string monPolDn;

        private string operSt;

        private string rev;

        private string ser;

        private string type;

        private string vendor;

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0, replacing the mask rather than adding
        /// bits to it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Holds the same three privileges as Meta's second string list, but as a separate array,
        /// so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
          {
            "access-equipment",
            "admin",
            "fabric-equipment"
          };

        /// <summary>
        /// Descr and Status are the only ReadWrite properties here. The pattern admits 0 to 128
        /// characters from the listed punctuation, space, letters and digits, so an empty
        /// description also matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// This is the only property marked Naming, and it matches the {id} placeholder in Meta's
        /// rn pattern. Its range is 1-10, while LoadFromXml accepts any value that
        /// XmlConvert.ToUInt32 parses.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "1-10" });

        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, then
        /// minutes and seconds 00-59. An optional three-digit fraction and an optional '+' with two
        /// two-digit groups may follow; "defaultValue" and "not-applicable" are listed as
        /// alternatives outside that shape.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
          {
              "defaultValue",
              "not-applicable"
          }, new string[] { "0-4294967295" });

        /// <summary>
        /// Uses the same timestamp pattern as MfgTm, with "never" in place of "not-applicable" as
        /// the listed alternative.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
          {
              "defaultValue",
              "never"
          }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// A closed list of seven states, but LoadFromXml stores whatever operSt text arrives
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "absent",
              "defaultValue",
              "fail",
              "mismatch",
              "ok",
              "shut",
              "unknown"
          }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Matches up to three of created, modified and deleted joined by commas, for example
        /// "created,modified"; every part is optional, so an empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "alpine",
              "bcm",
              "defaultValue",
              "northstar"
          }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The second argument "eqptAsic" is the element name that WriteXml uses, and "asic-{id}"
        /// is the rn shape that MakeRn fills. The final array gathers all fourteen property metas
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptAsic", "eqptAsic", "asic-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
          {
              "FaultCounts",
              "FaultInst",
              "HealthInst"
          }, new string[]
          {
              "access-equipment",
              "admin",
              "fabric-equipment"
          }, new AciPropertyMeta[]
          {
              DescrMeta,
              DnMeta,
              IdMeta,
              MfgTmMeta,
              ModTsMeta,
              ModelMeta,
              MonPolDnMeta,
              OperStMeta,
              RevMeta,
              RnMeta,
              SerMeta,
              StatusMeta,
              TypeMeta,
              VendorMeta
          });

        /// <summary>
        /// Leaves every string null and id at 0 until LoadFromXml assigns them.
        /// </summary>
        public EqptAsic()
        {
        }

        /// <summary>
        /// Sets this object's parent link first and only then registers it with pMo, so the parent
        /// receives a child that already points back to it; a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public EqptAsic(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole mask with FLD_MASK0, so the next WriteXml pass with
        /// WriteXmlOption.Dirty sees this object as dirty, provided IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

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

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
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

        public string Type
        {
            get
            {
                return this.type;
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
        /// Appends straight to child without calling SetParentManagedObject, unlike the pMo
        /// constructor, so the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name "eqptAsic", the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptAsic", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, a clean object writes nothing at all, children included. A
        /// dirty one writes a bare element and its children, because every attribute below requires
        /// WriteXmlOption.All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute has its own identical All test. Under any option other than All, the
            // start tag therefore carries no attributes, and only childWriteXml can add content.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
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
                // XmlConvert writes the id as plain culture-independent digits, the exact form
                // that XmlConvert.ToUInt32 reads back in LoadFromXml.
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rev", this.rev);
            }
            // If rn is empty, it is taken from the text after the last slash of dn. The pattern
            // strips through the final '/', so "sys/ch/asic-2" yields "asic-2". A dn with no
            // slash is used whole.
            if (option == WriteXmlOption.All)
            {
                // A slash inside square brackets is not a cut point. The balancing group d counts
                // each '[' and removes one count for each ']', and (?(d)(?!)) rejects a match that
                // ends inside an open bracket, so "sys/ch/asic-[a/b]" yields "asic-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ser", this.ser);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Reached only when the dirty check passed. Children are written after all attributes
            // and before the end tag, and each child applies the same option to its own dirty
            // check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on this object's start element. On return it rests on this element's
        /// end tag, or on its last attribute if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because, once the reader moves onto an attribute
            // node, IsEmptyElement reports false.
            bool c = r.IsEmptyElement;
            // The same handle is passed down to every child below, so the whole loaded subtree
            // shares it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so one bad value is kept in
                // xtraProperty and the remaining attributes still load.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }

                        case "descr":
                            {
                                this.descr = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }

                        case "id":
                            {
                                // ToUInt32 throws for text such as "abc" or "-1", or for anything
                                // above 4294967295. The catch then keeps the raw text, and id
                                // holds its earlier value.
                                this.id = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "mfgTm":
                            {
                                this.mfgTm = r.Value;
                                break;
                            }

                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }

                        case "model":
                            {
                                this.model = r.Value;
                                break;
                            }

                        case "monPolDn":
                            {
                                this.monPolDn = r.Value;
                                break;
                            }

                        case "operSt":
                            {
                                this.operSt = r.Value;
                                break;
                            }

                        case "rev":
                            {
                                this.rev = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // Deriving rn from dn here works only if the dn attribute came
                                // earlier in the element. If rn precedes dn, an empty rn stays
                                // empty, and only WriteXml later derives it from dn.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                                break;
                            }

                        case "ser":
                            {
                                this.ser = r.Value;
                                break;
                            }

                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }

                        case "type":
                            {
                                this.type = r.Value;
                                break;
                            }

                        case "vendor":
                            {
                                this.vendor = r.Value;
                                break;
                            }

                        default:
                            {
                                // Unrecognised attributes are kept under the name that
                                // Utils.FirstCharUpper produces. If Add throws, the catch below
                                // stores the value through the indexer, which replaces an existing
                                // entry instead of adding one.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                    // Fallback for any case that threw: the raw text replaces any earlier entry
                    // under the converted attribute name, and the typed field stays unchanged.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would move
            // into the parent's remaining content.
            if (c)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag met here is this element's own, because each nested element's
                // subtree is consumed by its child's LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The new object is added to child before it loads, so it stays in the list even
                // if its own LoadFromXml throws partway through.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the "asic-{id}" shape from Meta: id 3 gives "asic-3".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("asic-{0}", this.id.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state, because the format string
        /// has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
