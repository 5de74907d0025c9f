/*
 * Holds one slot's read-only state and converts it between XML and private fields. LoadFromXml
 * fills the fields from attributes, keeping unknown or unparsable values in xtraProperty, then
 * creates nested elements as children through ClassFactory and lets each child read its own
 * subtree. WriteXml writes every attribute only under WriteXmlOption.All and then recurses into
 * the children with the same option. Meta gives the fixed rn "bslot" with no placeholder, and id
 * is ReadOnly rather than Naming, so no field takes part in the name. MakePDn returns the fixed
 * parent path "sys/ch".
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml.Schema;

    public class EqptBSlot : ManagedObject
    {
        private string cardOperSt;

        private string childAction;

        private string descr;

        /// <summary>
        /// Here id is only data, not part of the name; it stays 0 until an id attribute parses.
        /// </summary>
        private uint id;

        private string lcOwn;

        private string loc;

        private string modTs;

        private string monPolDn;

        private string operSt;

        /// <summary>
        /// A second unsigned number, parsed and written the same way as id; its meta allows the
        /// full 0-4294967295 range.
        /// </summary>
        private uint physId;

        private string type;

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0 and so replaces any bits that were set
        /// before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// A separate array with the same three entries as Meta's privilege list; editing one does
        /// not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
          {
            "access-equipment",
            "admin",
            "fabric-equipment"
          };

        /// <summary>
        /// Lists four card states; LoadFromXml stores cardOperSt as plain text without checking it
        /// against them.
        /// </summary>
        public static readonly AciPropertyMeta CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "defaultValue",
              "mismatch",
              "unknown",
              "unrecoverable"
          }, new string[] { "0-4294967295" });

        /// <summary>
        /// Descr and Status are the only ReadWrite properties. The pattern allows 0 to 128
        /// characters from the listed set, so an empty description matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// ReadOnly with range 1-64, unlike a Naming id, so the id value never reaches the rn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "1-64" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "defaultValue",
              "implicit",
              "local",
              "policy",
              "replica",
              "resolveOnBehalf"
          }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "defaultValue",
              "front",
              "rear",
              "unknown"
          }, new string[] { "0-4294967295" });

        /// <summary>
        /// Timestamp pattern with month 01-12, day 00-31, hour 00-23 and an optional fraction and
        /// '+' offset; "never" is listed as an alternative outside that shape.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
          {
              "defaultValue",
              "never"
          }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "defaultValue",
              "empty",
              "inserted"
          }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Up to three comma-joined words from created, modified and deleted, for example
        /// "modified,deleted"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
          {
              "bslot",
              "defaultValue",
              "extchslot",
              "fantray",
              "fcslot",
              "lcslot",
              "nslot",
              "psuslot",
              "scslot",
              "supslot",
              "unknown"
          }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern "bslot" has no placeholder, so every instance under one parent would
        /// carry the same relative name. The final array gathers all thirteen property metas
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptBSlot", "eqptBSlot", "bslot", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
          {
              "EqptBoard",
              "EqptRtOosSlot",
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
              CardOperStMeta,
              DescrMeta,
              DnMeta,
              IdMeta,
              LcOwnMeta,
              LocMeta,
              ModTsMeta,
              MonPolDnMeta,
              OperStMeta,
              PhysIdMeta,
              RnMeta,
              StatusMeta,
              TypeMeta
          });

        /// <summary>
        /// Leaves the strings null and both numbers at 0 until LoadFromXml runs.
        /// </summary>
        public EqptBSlot()
        {
        }

        /// <summary>
        /// Links the parent before the parent adds this object. A null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public EqptBSlot(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the whole mask in one step rather than adding bits, so the object counts as dirty
        /// for a WriteXmlOption.Dirty pass, provided IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public string CardOperSt
        {
            get
            {
                return this.cardOperSt;
            }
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

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string Loc
        {
            get
            {
                return this.loc;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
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

        public uint PhysId
        {
            get
            {
                return this.physId;
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Adds to child without setting the added object's parent link, unlike the pMo
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the element name "eqptBSlot", the XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptBSlot", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under WriteXmlOption.Dirty writes nothing, and its children are not
            // visited either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute needs WriteXmlOption.All. Under other options the element is written
            // without attributes and only its children add content.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cardOperSt", this.cardOperSt);
            }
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
                // Both uint fields go through XmlConvert, which gives culture-independent digits
                // that XmlConvert.ToUInt32 reads back.
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loc", this.loc);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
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
                w.WriteAttributeString("physId", XmlConvert.ToString(this.physId));
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn is taken from dn up to its last slash that lies outside square
                // brackets: "sys/ch/bslot" yields "bslot", while a slash inside "[...]" is skipped
                // because the balancing group d is still open there.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
            // Children follow all attributes and inherit the same option, so each child applies
            // its own dirty check.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on the matching end
        /// tag, or on the last attribute for a self-closing element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement is
            // false.
            bool c = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so a failed parse affects only that one
                // attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "cardOperSt":
                            {
                                this.cardOperSt = r.Value;
                                break;
                            }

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
                                // For text like "abc" or a value above 4294967295, ToUInt32
                                // throws; the catch keeps the raw text in xtraProperty and id
                                // keeps its earlier value.
                                this.id = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }

                        case "loc":
                            {
                                this.loc = r.Value;
                                break;
                            }

                        case "modTs":
                            {
                                this.modTs = r.Value;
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

                        case "physId":
                            {
                                // Fails in the same way as id, with the same fallback into
                                // xtraProperty.
                                this.physId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "rn":
                            {
                                // Derives rn from dn only when dn has already been read. If rn
                                // comes first in the element, an empty rn stays empty here.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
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

                        default:
                            {
                                // Unknown attributes are stored under the name
                                // Utils.FirstCharUpper returns. If Add throws, the catch stores
                                // the value through the indexer instead.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                    // The indexer overwrites an existing entry, so the last value seen for a name
                    // is the one kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, and calling Read would move past it
            // into the parent's content.
            if (c)
            {
                return;
            }
            // Each nested element becomes a child and consumes its own subtree, so the first end
            // tag met is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Non-element nodes such as text or comments are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each child is listed before it loads and receives the same handle passed to
                // SetHandle above.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed path "sys/ch", whatever the object's fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/ch");
        }
    }
}
