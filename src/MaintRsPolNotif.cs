/*
 * Holds one maintRsPolNotif relation object in memory and converts it to and from an XML element.
 * LoadFromXml copies the element's attributes into private fields, keeps any unknown or
 * unparseable attribute in xtraProperty, and then builds child objects recursively through
 * ClassFactory. WriteXml writes the attributes back and then the children. In All mode every field
 * is written; in Dirty mode only dn, rn, status, the extra properties and tDn are written, each
 * gated by a bit in dirtyMask0. Those bits come from MarkDirty, which sets all five, or from the
 * TDn setter, which sets its own.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.XPath;

namespace Calranex.Aci
{
    using System;

    /// <summary>
    /// Deployment Source to Deployment Destination    Relation Source (MO Query)
    ///
    /// target filter: ''named''
    /// target subject: ''maint:DeployDest''
    /// relation subject: '''
    /// source: ''rsp''
    ///
    ///</summary>
    public class MaintRsPolNotif : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default; LoadFromXml or the TDn setter fill them later.
        /// </summary>
        public MaintRsPolNotif()
        {
        }

        /// <summary>
        /// Links this object to pMo and then registers it with pMo, in that order; pMo must not be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public MaintRsPolNotif(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// LoadFromXml fills these backing fields straight from the attributes of the same name;
        /// only tDn can also be changed from outside, through its setter.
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
        /// <summary>
        /// Stored as ushort, so a uid attribute above 65535, or one that is not a number, cannot
        /// land here and is kept in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Lists the same two privileges as the privilege array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-util" };

        public override void MarkDirty()
        {
            // Sets all five bits of FLD_MASK0 (0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties,
            // 0x10 tDn), so a later Dirty write emits all five; fields that are written only in
            // All mode are not affected.
            this.dirtyMask0 = FLD_MASK0;
        }

        ///<summary>
        ///Child object action
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        ///<summary>
        ///Do not resolve the target
        ///</summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }


        ///<summary>
        ///source of the configuration/state. ''implicit'' refers to system defined, ''local'' refers configured using this system's managed object model, ''policy'' refers to configuration policy sent from Application Policy Infrastructure Controller, and ''replica'' refers to configuration replicated from another system.
        ///</summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        ///<summary>
        ///Time Modified
        ///</summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        /// <summary>
        /// Read-only; it is set only from the monPolDn attribute during LoadFromXml and written
        /// only in All mode.
        /// </summary>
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

        /// <summary>
        /// State and StateQual are read-only; their meta entries below list values such as "formed"
        /// or "missing-target" for State and "mismatch-target" for StateQual.
        /// </summary>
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

        ///<summary>
        ///Target tDn
        ///</summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
            // The bit is set before the value is stored and is not cleared anywhere in this class,
            // so once it is set every Dirty write includes tDn; the value itself is not checked.
            set
            {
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

        /// <summary>
        /// Holds 0 until a uid attribute parses; WriteXml explains how an unparsed uid is written
        /// instead.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }


        /// <summary>
        /// Method to Add Child Managed Object
        /// </summary>
        /// <param name="mo">
        /// Child Managed Object to be Added
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to the child list and sets no parent link, unlike the pMo constructor;
            // the cast throws InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Method to WriteXml Managed Object
        /// </summary>
        /// <param name="w">
        /// XmlWriter
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.ALL or WriteXmlOption.DIRTY
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "maintRsPolNotif" as the element name, the same XML name given to Meta.
            WriteXml(w, "maintRsPolNotif", option);
        }

        /// <summary>
        /// Method to WriteXml Managed Object
        /// </summary>
        /// <param name="w">
        /// XmlWriter
        /// </param>
        /// <param name="localName">
        /// localname
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.ALL or WriteXmlOption.DIRTY
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that reports no changes writes nothing at all, not even an
            // empty element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction and the other read-only attributes are written only when the option is
            // All, and are left out under any other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // dn follows the same rule as rn, status, the extras and tDn: it is written under any
            // option except Dirty, and under Dirty only when its bit (0x1 here) is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) != 0))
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
            // When rn is empty but dn is set, rn is derived as the text after the last slash of
            // dn; for "uni/a/rspolNotif-x" that gives "rspolNotif-x". The pattern strips
            // everything up to the final slash.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) != 0))
            {
                // Because of the balancing groups, a slash inside square brackets does not count.
                // For "uni/a/rspolNotif-[b/c]" the match stops at the slash before "rspolNotif",
                // which gives "rspolNotif-[b/c]". A dn with no slash outside brackets does not
                // match and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // Bit 0x10 is set by the TDn setter, so after TDn is changed a Dirty write carries tDn
            // along with whatever other bits are set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when xtraProperty holds "Uid", which LoadFromXml stores when the uid
            // attribute fails to parse; the extras loop below then writes that text, so uid is not
            // written twice. For example, uid="70000" overflows ushort, the field keeps its
            // earlier value, and "70000" is written from xtraProperty.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) != 0))
            {
                // Each extra key, stored through FirstCharUpper at load time, is passed through
                // FirstCharLower to form the attribute name; under Dirty this needs bit 0x8.
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children come after all attributes because XmlWriter rejects attribute writes once
            // child content has started; they are written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method to Load Data from XML
        /// </summary>
        /// <param name="r">
        /// XmlReader
        /// </param>
        /// <param name="Acihandle">
        /// AciHandle (optional)
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute, and a self-closing element could then not be
            // recognised.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled in its own try, so one bad value does not stop the rest
            // from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn with the same pattern that WriteXml
                            // uses, but only from the dn read so far; if the dn attribute comes
                            // after rn, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or on values above
                            // 65535; the catch then keeps the raw text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // An attribute with no matching case is kept under its name passed
                            // through FirstCharUpper, so WriteXml can write it out again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Uses the indexer rather than Add, so this path also handles a key that is
                    // already present in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the next sibling.
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml reads through its own end tag, so the next EndElement seen
            // here belongs to this element, and the reader is left on it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the child type through ClassFactory; the child is added
                // to the list before it loads and gets the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the fixed text "None", whatever the object's fields hold.
            return string.Format("None");
        }

/**
Meta Information for Managed Object MaintRsPolNotif
**/
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        /// <summary>
        /// Each entry has the same layout: property name, XML attribute name, type, version and
        /// access type, then two numbers (0 and 256 on dn-like fields, null elsewhere), an optional
        /// pattern, a list of allowed values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date, "T", hours 00 to 23, minutes, seconds, an optional
        /// three-digit fraction and an optional "+hh:mm" offset; "never" is also listed as an
        /// allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none", },new string[] {"0-4294967295"});
        /// <summary>
        /// Status is writable; its pattern takes up to three of created, modified and deleted
        /// joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "maintEmailNotif", "maintTextNotif", "maintUserNotif", "unspecified", },new string[] {"0-4294967295"});
        /// <summary>
        /// Apart from status, TDn is the only ReadWrite entry here, which matches the setter and
        /// dirty bit the class gives it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name", },new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ushort, the same as the field and the XmlConvert.ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});

/**
This class Meta Information
**/
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsPolNotif", "maintRsPolNotif", "rspolNotif", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-protocol-util"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        /// <summary>
        /// 0x1F is 0x1 | 0x2 | 0x4 | 0x8 | 0x10, the five bits that WriteXml tests in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
        /// <summary>
        /// The tDn bit is the only one given a name; WriteXml writes the lower four bits as
        /// literals.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10U;
    }
}
