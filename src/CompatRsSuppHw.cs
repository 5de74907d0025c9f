/*
 * Models a read-only relation object identified by its target DN (tDn). Static metadata describes
 * each property and the naming pattern, while each instance holds its values as plain strings.
 * Values enter only through the constructors (parent and tDn) or through LoadFromXml, which copies
 * XML attributes into fields and builds child objects recursively through ClassFactory. WriteXml
 * writes the same attributes back followed by the children, and MakeRn rebuilds the relative name
 * from tDn. MarkDirty and the WriteXmlOption.Dirty path work together: a dirty-only write skips
 * the object entirely unless IsDirty reports true.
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
    /// Every property is exposed through a getter only, so a caller cannot change state except
    /// through the constructors, LoadFromXml and AddChild.
    /// </summary>
    public class CompatRsSuppHw : ManagedObject
    {

        #region " RuleProperties "
        public static string[] AccessPrivilege = {"admin"};

        #region " Dn meta "
        /// <summary>
        /// Dn, Rn and TDn pass 0u and 256 in the two numeric slots, where the enumerated properties
        /// pass default(uint?).
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " ForceResolve meta "
        /// <summary>
        /// Enumerated property: the string array holds its named values, including the
        /// "defaultValue" token that every enumerated property here shares, and the pattern slot is
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        #endregion
        #region " LcOwn meta "
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        #endregion
        #region " ModTs meta "
        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, a 'T', hour 00–23,
        /// minutes and seconds 00–59, an optional three-digit fraction and an optional offset that
        /// starts only with '+'. "never" is listed as a named value alongside it.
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
        /// Status is the only ReadWrite property in this class. Its pattern allows up to three of
        /// created/modified/deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " TCl meta "
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"compatCtlrHw", "compatFexHw", "compatHw", "compatLcHw", "compatSwitchHw", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

        #endregion
        #region " TDn meta "
        /// <summary>
        /// TDn is the one Naming property: Meta's pattern "{[TDn]}" and MakeRn both build the
        /// relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256, null, new string[]{}, new string[] {"0-4294967295"});

        #endregion
        #region " TType meta "
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        #endregion

        #region " Class meta "
        /// <summary>
        /// Naming pattern "rssuppHw-{[TDn]}" matches MakeRn's output. The property array lists all
        /// twelve property metas above in alphabetical order, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRsSuppHw", "compatRsSuppHw", "rssuppHw-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"CapCat", "CompatCompFilter", "CompatExclusion", "CompatLfFilter"}, new string[] {"admin"}, new AciPropertyMeta[] {
DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta
});

        #endregion


        #endregion

        #region " mplement"


        #region " * "
        /// <summary>
        /// childAction is read and written as an XML attribute but has no property meta and only a
        /// protected internal getter.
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
        /// ORs the four lowest bits, giving 0x0F (15), which MarkDirty stores as the whole dirty
        /// mask.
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
        /// Leaves every field null until LoadFromXml fills them. Without a tDn, MakeRn yields
        /// "rssuppHw-[]".
        /// </summary>
        public CompatRsSuppHw()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is registered
        /// with the parent. A null pMo throws at the AddManagedObject call.
        /// </summary>
        public CompatRsSuppHw(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is set only after registration with the parent. Apart from LoadFromXml, this is the
        /// only way to give the object its naming value.
        /// </summary>
        public CompatRsSuppHw(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn; 
        }
        #endregion
        #region " Dirty Mask "
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any other bits previously set in
        /// dirtyMask0 are cleared.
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
        /// Appends to the same child list that LoadFromXml fills and WriteXml writes out, without
        /// calling SetParentManagedObject on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add (mo);
        }
        #endregion
        #region "Write Xml "
        /// <summary>
        /// Uses "compatRsSuppHw" as the element name, the same as the second name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compatRsSuppHw", option);
        }

        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under a dirty-only write produces nothing, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so with any other option the element is
            // written bare and only the children inside it vary.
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
            // When rn is empty but dn is set, the regex strips everything up to the last '/' that
            // lies outside square brackets; its balancing group fails the match at any '/' inside
            // brackets. Example: dn "x/y/rssuppHw-[p/q]" gives "rssuppHw-[p/q]". A dn with no
            // unbracketed '/' is written unchanged.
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
            // Children are written inside this element after all attributes, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region "Load Xml "
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false, and the value decides below whether any child nodes
            // follow.
            var empty = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child loaded below.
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
                        // Derives rn from dn by the same regex as WriteXml, but only if "dn" has
                        // already been read. If the "rn" attribute comes first in the element, or
                        // dn is absent, an empty rn stays empty.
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
                            // Unknown attribute names are kept in xtraProperty under the name with
                            // its first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                        break; 
                        }
                    } 
                }
                catch
                { 
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead. A name that Add rejects is therefore still recorded, holding the
                    // latest value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's nodes.
            if (empty) return;
            while(r.Read()) {
                // Stops at this element's end tag. Each child's LoadFromXml consumes its own
                // subtree first, so a nested end tag is never seen here.
                if(r.NodeType == XmlNodeType.EndElement) break;
                if(r.NodeType != XmlNodeType.Element) continue;
                // The child type is chosen from the element name. The child is added to the list
                // before it loads its own attributes and descendants.
                AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region " MakeRn "
        public override string MakeRn()
        {
            // Brackets wrap tDn so that slashes inside it are not treated as separators by the rn
            // regex. Example: tDn "a/b" gives "rssuppHw-[a/b]".
            return string.Format("rssuppHw-[{0}]", tDn);
        }
        #endregion

        #region " MakePDn"
        public string MakePDn()
        {
            // With no arguments, string.Format returns the format string itself, so the result is
            // the literal "None" whatever the object's state.
            return string.Format("None");
        }
        #endregion

        #endregion
    }
}
