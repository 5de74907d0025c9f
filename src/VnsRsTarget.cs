/*
 * Models a vnsRsTarget relation object: it loads its attributes and nested child elements from an
 * XmlReader, keeps them in private string fields, and writes them back as XML. LoadFromXml fills
 * almost every field. TDn is the only property with a setter, and setting it turns on bit 0x10 of
 * dirtyMask0. WriteXml reads that mask: with WriteXmlOption.All it writes every attribute, while
 * with Dirty it can write only dn, rn, status, tDn and the extra properties, each gated by its own
 * bit. Attributes that are unknown or fail to parse go into xtraProperty and are written back with
 * the first letter lower-cased.
 */
using System;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Apart from children added through AddChild, callers can change this object only through TDn,
    /// MarkDirty or LoadFromXml.
    /// </summary>
    public class VnsRsTarget : ManagedObject
    {
        public VnsRsTarget()
        {
        }

        /// <summary>
        /// Links the object both ways. The parent is recorded first, and then the parent is asked
        /// to add this object, so the new instance is already among the parent's objects when the
        /// constructor returns. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public VnsRsTarget(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask rather than OR-ing into it. 31 is 0x1|0x2|0x4|0x8|0x10, so a following
        /// Dirty write emits dn, rn, status, every extra property and tDn.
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

        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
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

        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }

        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }

            set
            {
                // OR-ing in bit 0x10 keeps any bits already set, and this is the bit WriteXml
                // tests in Dirty mode before writing tDn. The bit is set even when the new value
                // equals the old one.
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }

        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds mo straight to the child list; no parent link on mo is set here, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name as vnsRsTarget. The other overload writes the same attributes
        /// under any name the caller chooses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsRsTarget", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object whose IsDirty is false writes nothing at all: no empty
            // element and none of its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return ;
            }

            w.WriteStartElement(localName);
            // Attributes guarded only by option == All never appear in Dirty mode, whatever the
            // mask holds.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // The test option != Dirty || bit set means the attribute is written for All or any
            // other non-Dirty option, and in Dirty mode only when that bit is set. Bit 0x1 gates
            // dn.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (ulong)0x1u) != (ulong)0x0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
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
                w.WriteAttributeString("rType", this.rType);
            }

            // Bit 0x2 gates rn. When rn is empty and dn is not, rn is built from dn by removing
            // everything up to the last slash outside square brackets. The balancing group d
            // counts open brackets, and (?(d)(?!)) rejects a slash that lies inside them. For
            // example, dn uni/tn-a/rsX-[uni/tn-b/c] gives rsX-[uni/tn-b/c], not c. A dn with no
            // such slash is kept whole.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (ulong)0x2u) != (ulong)0x0u)
            {
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) || string.IsNullOrEmpty(this.dn) ? this.rn : System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            // Bit 0x4 gates status. No property exposes it here; the value comes from the field
            // that LoadFromXml fills.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (ulong)0x4u) != (ulong)0x0u)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            // Bit 0x10 gates tDn and matches FLD_MASK0_TDN, which the TDn setter turns on.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (ulong)0x10u) != (ulong)0x0u)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            // uid is skipped when xtraProperty holds a Uid key, because the loop below would write
            // the same name again (Uid lowered to uid). That key appears when uid fails to parse
            // on load: for uid=70000, ToUInt16 throws OverflowException, the catch stores
            // Uid=70000, and that raw text is what gets written.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            // Bit 0x8 gates all extra properties together. Each key is turned back into an
            // attribute name by lowering its first letter, which undoes the FirstCharUpper applied
            // during loading.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (ulong)0x8u) != (ulong)0x0u)
            {
                foreach (string a in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(a), this.xtraProperty[a]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the current element's attributes and then, unless the element is empty, reads
        /// nested elements as children up to this element's end tag. The same handle is set on this
        /// object and passed to every child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute node it no longer reports the element as empty.
            var root = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An exception from any case, such as an unparsable uid or a repeated key in
                // xtraProperty.Add, is caught. The raw value is then stored in xtraProperty under
                // the upper-cased name, and loading goes on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }

                        case "forceResolve":
                            {
                                this.forceResolve = r.Value;
                                break;
                            }

                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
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

                        case "rType":
                            {
                                this.rType = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // rn falls back to dn only if dn came earlier in the same element,
                                // since attributes are read in document order. An empty rn placed
                                // before dn stays empty. The regex is the same one WriteXml uses.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "state":
                            {
                                this.state = r.Value;
                                break;
                            }

                        case "stateQual":
                            {
                                this.stateQual = r.Value;
                                break;
                            }

                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }

                        case "tCl":
                            {
                                this.tCl = r.Value;
                                break;
                            }

                        case "tDn":
                            {
                                this.tDn = r.Value;
                                break;
                            }

                        case "tType":
                            {
                                this.tType = r.Value;
                                break;
                            }

                        case "uid":
                            {
                                // Text that is not a number, or is outside 0 to 65535, throws
                                // here. The catch then keeps the text in xtraProperty under Uid,
                                // and uid keeps its previous value.
                                this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        // Add throws on a repeated key, for example when foo and Foo both map to
                        // Foo or when the object is loaded twice. The catch then overwrites the
                        // key with the later value.
                        default:
                            {
                                // Attributes not handled above are kept under their name with the
                                // first letter upper-cased.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    // That exception escapes the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (root)
            {
                return ;
            }

            // Read moves off the last attribute onto the first child node. The first EndElement
            // met is taken as this element's end, which holds only if each child's LoadFromXml
            // stops on its own end tag. Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return ;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the class from the element name. The child is listed before
                // it loads, so it stays in the list even if its load throws.
                var mo = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None, whatever dn or the other fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Public and not readonly, so any caller can replace or edit this array. Meta is given its
        /// own array with the same privilege.
        /// </summary>
        public static string[] AccessPrivilege = new String[] { "admin" };

        /// <summary>
        /// Each AciPropertyMeta pairs a C# property name with its XML attribute name, type and
        /// access type. dn is marked read-only, although a Dirty write can still emit it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

        /// <summary>
        /// modTs is either a year-month-day T hour:minute:second value, with optional milliseconds
        /// and a +hh:mm offset, or one of the listed names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status and TDn are the only read-write properties. The pattern accepts up to three of
        /// created, modified and deleted joined by commas, such as created,modified, and also
        /// accepts an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vnsMFolder",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Links the class name, the vnsRsTarget element name used by WriteXml and the 14 property
        /// metas. childAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsTarget", "vnsRsTarget", "rstarget", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts","FaultInst","HealthInst",}, new string[] { "admin",}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        /// <summary>
        /// These fields are set only by LoadFromXml, except tDn, which the TDn setter also writes.
        /// </summary>
        private string childAction;

        private string forceResolve;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        private string rType;

        private string state;

        private string stateQual;

        private string tCl;

        private string tDn;

        private string tType;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Stays 0 until a uid attribute parses, and in that case an All write emits 0.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Same bit as the 0x10 test for tDn in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;

        /// <summary>
        /// 31 covers every bit WriteXml tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties and
        /// 0x10 tDn.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
    }
}
