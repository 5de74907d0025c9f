/*
 * Holds one fabricRsPodPGrp object and moves it to and from XML. LoadFromXml fills the private
 * fields from an element's attributes. It keeps any unrecognised or unparsable attribute in
 * xtraProperty and builds a child object for each nested element. WriteXml writes the fields back
 * as attributes, then writes the children. Only TDn can be set from outside; its setter, like
 * MarkDirty, records changes in dirtyMask0 so that a Dirty write sends just the changed
 * attributes. The static metadata at the end describes each property and the class as a whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Apart from inherited state, every field below is filled only by LoadFromXml, except tDn,
    /// which also has a public setter.
    /// </summary>
    public class FabricRsPodPGrp: ManagedObject
    {
        #region Private Members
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
        private ushort uid;

        /// <summary>
        /// Bit of dirtyMask0 for tDn, set by the TDn setter. The other bits WriteXml tests are 0x1
        /// for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;
        /// <summary>
        /// All five bits 0x1 through 0x10 together (0x1F), so MarkDirty makes a Dirty write emit
        /// every attribute that Dirty mode can send.
        /// </summary>
        private const uint FLD_MASK0 =
            0x1F;

        /// <summary>
        /// Lookup from the class name fabricSetupP to index 0, its only entry.
        /// </summary>
        private static Dictionary<string, int> parentIndex = new Dictionary<string, int>(1)
        {
            { "fabricSetupP", 0 },
        };

        #endregion
        #region Constructors
        public FabricRsPodPGrp()
        {
        }
        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then registers itself with
        /// pMo. A null pMo fails at the latest on the second call.
        /// </summary>
        public FabricRsPodPGrp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion
        #region public Members

        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 ends up holding exactly the five tracked bits and
        /// any other bit is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        /// <summary>
        /// Sets bit 0x10 before storing, so the next Dirty write includes tDn even when the new
        /// value equals the old one. No validation is done on the value.
        /// </summary>
        public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }
        public string TType { get { return tType; } }
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Adds mo straight to the child collection; nothing here sets mo's parent or any dirty
        /// bit.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses fabricRsPodPGrp as the element name; the overload below does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRsPodPGrp", option);
        } 

        /// <summary>
        /// Under All every attribute is written. For any option other than Dirty, dn, rn, status,
        /// tDn and the extra properties are written, and under Dirty only those whose dirtyMask0
        /// bit is set. A Dirty call on an object for which IsDirty is false writes nothing at all,
        /// not even an empty element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
                w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                // When rn is empty but dn is set, rn is taken from dn. The regex counts [ and ]
                // and removes everything up to the last / at bracket depth zero. For example,
                // a/b[x/y]/c gives c, and a/b[x/y] gives b[x/y], because the slash inside brackets
                // is skipped.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when xtraProperty holds a Uid entry, which the loop below then writes
            // instead, so the attribute does not come from two sources.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Writes every extra property as an attribute, its key passed through
            // Utils.FirstCharLower; LoadFromXml stores the keys through Utils.FirstCharUpper.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (var kvp in this.xtraProperty)
                    w.WriteAttributeString(Utils.FirstCharLower(kvp.Key), kvp.Value);
            }
            // Children go inside this element after all its attributes, since XmlWriter accepts
            // attributes only before element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer reports on the element.
            bool emptyElement = r.IsEmptyElement;
            
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, not through setters, so loading sets no
                    // dirtyMask0 bits here.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn with the same regex as WriteXml when the rn
                            // attribute is empty. This works only if dn came earlier in the
                            // attribute order; otherwise dn is still unset and the empty value is
                            // kept.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // A value that is not a number or exceeds 65535, such as 70000, throws
                            // here and lands in the catch, leaving uid unchanged.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Attributes this class does not know are kept, keyed by their name
                            // with the first letter passed through Utils.FirstCharUpper, so
                            // WriteXml can send them back.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a case ends here, for example a bad uid or a failing Add.
                    // The raw text is stored by indexer, overwriting any existing entry, and
                    // reading goes on with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (emptyElement) 
                return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the class through ClassFactory. The child is added before
                // it loads and receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        /// <summary>
        /// Status and TDn are the only property entries marked ReadWrite; TDn is also the one field
        /// here with a public setter.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, a day, T, hours 00 to 23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset. The word
        /// never is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricPodPGrp", "unspecified"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Class-level metadata bundling the 14 property entries above in order; childAction has no
        /// entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsPodPGrp", "fabricRsPodPGrp", "rspodPGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        #endregion
    }
}
