/*
 * Models a read-only relation object keyed by its target DN (tDn), with per-property metadata and
 * a class meta describing its naming pattern "rsupgRel-{[TDn]}". Instances are filled either by
 * the constructors, which attach them to a parent, or by LoadFromXml, which maps XML attributes
 * onto string fields and recursively creates child objects by element name. WriteXml writes those
 * fields back as attributes, then the children. A dirty-only write is skipped unless IsDirty
 * reports true, and MarkDirty sets the mask that this check can read.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// All properties have getters only. State changes only through the constructors, LoadFromXml
    /// and AddChild.
    /// </summary>
    public class CompatRsUpgRel : ManagedObject
    {

        #region " RuleProperties "
        public static string[] AccessPrivilege = {"admin"};

        #region " Dn meta "
        /// <summary>
        /// Dn, Rn and TDn pass 0u and 256 in the numeric slots, while the enumerated properties
        /// pass default(uint?) there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " ForceResolve meta "
        /// <summary>
        /// The string array holds this enumerated property's named values, with "defaultValue"
        /// among them, and no pattern is given.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        #endregion
        #region " LcOwn meta "
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        #endregion
        #region " ModTs meta "
        /// <summary>
        /// The pattern accepts YYYY-MM-DD, a 'T', hh:mm:ss with hour 00–23, then an optional
        /// three-digit fraction and an optional '+hh:mm' offset. Month runs 01–12 and day 00–31.
        /// "never" is also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        #endregion
        #region " RType meta "
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        #endregion
        #region " Rn meta "
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " State meta "
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        #endregion
        #region " StateQual meta "
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        #endregion
        #region " Status meta "
        /// <summary>
        /// The only ReadWrite property here. It allows up to three of created/modified/deleted
        /// separated by commas, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " TCl meta "
        /// <summary>
        /// Named values for the target class, differing from the other relation class only in this
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

        #endregion
        #region " TDn meta "
        /// <summary>
        /// TDn is the Naming property: Meta's "{[TDn]}" placeholder and MakeRn both take the
        /// relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256, null, new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " TType meta "
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        #endregion

        #region " Class meta "
        /// <summary>
        /// The naming pattern agrees with MakeRn's "rsupgRel-[...]". The property array lists all
        /// twelve property metas alphabetically, and childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRsUpgRel", "compatRsUpgRel", "rsupgRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CompatCompFilter", "CompatLfFilter"}, new string[] {"admin"}, new AciPropertyMeta[] {
DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta
});

        #endregion


        #endregion

        #region " mplement"


        #region " * "
        /// <summary>
        /// childAction is loaded and written as an attribute but has no meta and only a protected
        /// internal getter.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Bits 0–3 combined make 0x0F (15). MarkDirty uses this value as the whole mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x01u
| 0x02u
| 0x04u
| 0x08u
;
        private static Dictionary<string, int> fieldMasks;
        #endregion
        #region " Ctor "
        /// <summary>
        /// All fields stay null until LoadFromXml fills them. MakeRn then returns "rsupgRel-[]",
        /// because string.Format formats null as empty.
        /// </summary>
        public CompatRsUpgRel()
        {
        }

        /// <summary>
        /// Sets the parent link and then registers with the parent. A null pMo throws at the
        /// AddManagedObject call.
        /// </summary>
        public CompatRsUpgRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned after registration with the parent. This constructor and LoadFromXml are
        /// the only ways to set it.
        /// </summary>
        public CompatRsUpgRel(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn; 
        }
        #endregion
        #region " Dirty Mask "
        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing, so earlier bits outside FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region " Prop Def "
        protected internal string ChildAction { 
            get { return childAction; }
        }

        public string ForceResolve { 
            get { return forceResolve; }
        }

        public string LcOwn { 
            get { return lcOwn; }
        }

        public string ModTs { 
            get { return modTs; }
        }

        public string RType { 
            get { return rType; }
        }

        public string State { 
            get { return state; }
        }

        public string StateQual { 
            get { return stateQual; }
        }

        public string TCl { 
            get { return tCl; }
        }

        public string TDn { 
            get { return tDn; }
        }

        public string TType { 
            get { return tType; }
        }
        #endregion
        #region "AddChild "
        /// <summary>
        /// Adds to the child list that LoadFromXml fills and WriteXml emits. The added object's
        /// parent link is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add (mo);
        }
        #endregion
        #region "Write Xml "
        /// <summary>
        /// The element name "compatRsUpgRel" equals the second name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compatRsUpgRel", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under a dirty-only write, a clean object writes nothing, and its children are
            // skipped with it.
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute needs option == All. Any other option leaves the element without
            // attributes, holding only what the children write.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", childAction); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", dn); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("forceResolve", forceResolve); 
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
            w.WriteAttributeString("rType", rType); 
            }
            if (option == WriteXmlOption.All)
            {
            // With rn empty and dn set, the regex removes the longest prefix ending in a '/'
            // outside square brackets. Example: dn "x/rsupgRel-[m/n]" becomes "rsupgRel-[m/n]". If
            // no such '/' exists, dn is written as rn unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("state", state); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("stateQual", stateQual); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", status); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tCl", tCl); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tDn", tDn); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tType", tType); 
            }
            // Children go inside this element after the attributes, and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region "Load Xml "
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because IsEmptyElement is false on attribute nodes.
            // It decides below whether any child nodes can follow.
            var empty = r.IsEmptyElement;
            // The handle, possibly null, is stored here and handed to every child loaded below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try {
                    switch(r.Name) {
                        case "childAction":
                        {
                        childAction = (r.Value); 
                        break; 
                        }
                        case "dn":
                        {
                        dn = (r.Value); 
                        break; 
                        }
                        case "forceResolve":
                        {
                        forceResolve = (r.Value); 
                        break; 
                        }
                        case "lcOwn":
                        {
                        lcOwn = (r.Value); 
                        break; 
                        }
                        case "modTs":
                        {
                        modTs = (r.Value); 
                        break; 
                        }
                        case "rType":
                        {
                        rType = (r.Value); 
                        break; 
                        }
                        case "rn":
                        {
                        // The rn fallback uses dn only if the "dn" attribute appeared earlier in
                        // the element. Otherwise an empty rn is kept as it is.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): (r.Value); 
                        break; 
                        }
                        case "state":
                        {
                        state = (r.Value); 
                        break; 
                        }
                        case "stateQual":
                        {
                        stateQual = (r.Value); 
                        break; 
                        }
                        case "status":
                        {
                        status = (r.Value); 
                        break; 
                        }
                        case "tCl":
                        {
                        tCl = (r.Value); 
                        break; 
                        }
                        case "tDn":
                        {
                        tDn = (r.Value); 
                        break; 
                        }
                        case "tType":
                        {
                        tType = (r.Value); 
                        break; 
                        }
                        default:
                        {
                            // Any attribute not named above lands in xtraProperty, keyed by its
                            // name with the first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                        break; 
                        }
                    } 
                }
                catch
                { 
                    // A throw from any case is caught and the value is stored through the indexer,
                    // so a name that Add rejects still ends up holding the latest value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so the method must return before
            // reading further nodes that belong to the parent.
            if (empty) return;
            while(r.Read()) {
                // The loop stops at this element's end tag. Each child's LoadFromXml reads its own
                // subtree before returning, so nested end tags are consumed there.
                if(r.NodeType == XmlNodeType.EndElement) break;
                if(r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the child's type. The child is listed before it loads its
                // own attributes and descendants.
                AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region " MakeRn "
        public override string MakeRn()
        {
            // The square brackets keep any '/' inside tDn from being read as a separator by the rn
            // regex. Example: tDn "m/n" gives "rsupgRel-[m/n]".
            return string.Format("rsupgRel-[{0}]", tDn);
        }
        #endregion

        #region " MakePDn"
        public string MakePDn()
        {
            // With no arguments, string.Format returns its format string, so the result is always
            // the literal "None".
            return string.Format("None");
        }
        #endregion

        #endregion
    }
}
