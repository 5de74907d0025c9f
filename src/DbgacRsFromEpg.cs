/*
 * Models two managed objects, each named by a target dn (tDn), and converts them to and from XML
 * elements. Both classes use state inherited from ManagedObject: dn, rn, status, dirtyMask0,
 * xtraProperty and the child list. LoadFromXml fills private fields from the element's attributes
 * and keeps unknown or unparsable attributes in xtraProperty. It then builds child objects through
 * ClassFactory and loads each one with the same handle. WriteXml does the reverse: All mode emits
 * every attribute, while Dirty mode consults dirtyMask0, which MarkDirty and the TDn setter raise,
 * and static metadata objects describe each property and the rn pattern that MakeRn follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;

namespace Calranex.Aci
{
                using System;
    using System.Text.RegularExpressions;
    using System.Xml.Serialization;
    using System.Xml;
    /// <summary>
    /// Holds the attributes of a dbgacRsFromEpg element; of its own fields only tDn can be changed
    /// from outside, through a setter that records the change in dirtyMask0 so a Dirty-mode write
    /// includes it.
    /// </summary>
    public class DbgacRsFromEpg : ManagedObject
    {
        /// <summary>
        /// Leaves the object detached from any parent; fields stay null and uid stays 0 until
        /// LoadFromXml or the TDn setter fills them.
        /// </summary>
        public DbgacRsFromEpg()
        {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's collection, so pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public DbgacRsFromEpg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Also sets tDn, which MakeRn uses; the field is assigned directly, bypassing the TDn
        /// setter, so the tDn dirty bit stays clear until MarkDirty or the setter runs.
        /// </summary>
        public DbgacRsFromEpg(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Sets all five bits this class uses (FLD_MASK0 = 31): dn (1), rn (2), status (4), extra
        /// properties (8) and tDn (16), so a following Dirty-mode WriteXml emits every one of those
        /// attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        
        public string LcOwn
        {
            get { return lcOwn; }
        }
        
        public string ModTs
        {
            get { return modTs; }
        }
        
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        
        public string RType
        {
            get { return rType; }
        }
        
        public string State
        {
            get { return state; }
        }
        
        public string StateQual
        {
            get { return stateQual; }
        }
        
        public string TCl
        {
            get { return tCl; }
        }
        
        public string TDn
        {
            get { return tDn; }
            // ORs rather than assigns, so bits already set for dn, rn, status or extra properties
            // survive; for example a mask of 4 becomes 20.
            set
            {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }
        
        public string TType
        {
            get { return tType; }
        }
        
        /// <summary>
        /// Stays 0 when no uid attribute is loaded; when the attribute's text cannot be converted,
        /// the raw text goes to xtraProperty and this keeps its earlier value.
        /// </summary>
        public ushort Uid
        {
            get { return uid; }
        }
        
        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException;
        /// unlike the constructors, it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        { child.Add((AciBase) mo); }
        
        /// <summary>
        /// Uses the fixed element name dbgacRsFromEpg; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgacRsFromEpg", option);
        }
        
        /// <summary>
        /// In Dirty mode nothing is written when IsDirty reports false, not even the start element;
        /// otherwise attributes follow in alphabetical order, each guarded either by option == All
        /// or by option != Dirty plus a dirtyMask0 bit. An option other than All and Dirty
        /// therefore writes only dn, rn, status, tDn and the extra properties.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0 (value 1) covers dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // If rn was never set but dn is known, rn is taken from dn with everything up to
                // the last slash outside brackets removed. For example, dn "uni/tn-a/rsfromEpg-[x]" gives rn
                // "rsfromEpg-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // Bit 2 (value 4) covers status, the only property whose metadata is ReadWrite.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            // FLD_MASK0_TDN is bit 4 (value 16), set by the TDn setter and by MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // A "Uid" key in xtraProperty means a uid value was kept as text during loading, so
            // the typed value is skipped here to avoid a second uid attribute, and the
            // extra-property loop below writes the stored text instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 3 (value 8) covers all extra properties together; each key, raised with
            // Utils.FirstCharUpper on load, is written through Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string al in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(al), xtraProperty[al]);
                }
            }
            // Children receive the same option, and the end element is written after them so they
            // nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element; attributes are read first, then, for
        /// a non-empty element, each child element until the matching end tag. Attributes are
        /// applied in document order, which matters for rn.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
                        // Must be read while the reader is still on the element, because
                        // IsEmptyElement is false once MoveToNextAttribute has moved onto an
                        // attribute; a true value means a self-closing element with no children.
                        bool hasChild = r.IsEmptyElement;
            // The handle is stored before any child is built, and the same handle is passed to
            // every child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An exception in any case, such as a uid that is not a number or exceeds 65535,
                // or a failing Add in the default branch, lands in the catch, which stores the raw
                // text by indexer and replaces any earlier entry with that key.
                try
                {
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
                            // Only an empty rn is derived, and only from a dn already read; if rn
                            // comes before dn in the element, dn is not yet set from it and an
                            // empty rn stays empty. Example: dn "topo/rsfromEpg-[uni/tn-a/epg-b]"
                            // yields "rsfromEpg-[uni/tn-a/epg-b]", because slashes inside brackets
                            // do not end the removed prefix.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            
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
                            // XmlConvert.ToUInt16 accepts 0 to 65535; text such as "70000" or
                            // "abc" throws, and the catch keeps it as text in xtraProperty.
                            uid = XmlConvert.ToUInt16(r.Value);
                            
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first
                            // character raised, so WriteXml can write them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
                        // Returns for a self-closing element; reading on would consume nodes that
                        // belong to the parent.
                        if (hasChild)
                return;
            // The first EndElement seen at this level ends the loop; this relies on each child's
            // LoadFromXml consuming its own nested content.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                                // The element name picks the class through ClassFactory, and the
                                // result must be an AciBase or the cast throws; the child joins
                                // the list before its own attributes and children are loaded.
                                AciBase loadedChild = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(loadedChild);
                                loadedChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds rn from tDn in the form given by Meta, "rsfromEpg-{[TDn]}": tDn
        /// "uni/tn-a/ap-b/epg-c" gives "rsfromEpg-[uni/tn-a/ap-b/epg-c]", and a null tDn gives
        /// "rsfromEpg-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsfromEpg-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns the literal text "None" whatever the object's state; it reads neither tDn nor
        /// the parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

                /// <summary>
                /// Lists the same three privileges that are passed to Meta below.
                /// </summary>
                public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        /// <summary>
        /// One entry per XML attribute except childAction, giving attribute name, type, access
        /// kind, a list of named values and, for modTs and status, a pattern. TDnMeta is the only
        /// Naming entry, matching the rn pattern in Meta. The status pattern accepts up to three of
        /// created, modified or deleted joined by commas, such as "created,modified". The modTs
        /// pattern takes a date-time with optional milliseconds and a +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvAEPg","unspecified"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class to element name dbgacRsFromEpg and rn pattern "rsfromEpg-{[TDn]}", with
        /// InputOutput access, three child class names and all fourteen property entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsFromEpg", "dbgacRsFromEpg", "rsfromEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});
                        /// <summary>
                        /// Backing fields filled by LoadFromXml; apart from tDn they have no
                        /// setters, so only loading changes them.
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
        /// Defaults to 0 and is written through XmlConvert.ToString, only in All mode.
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Bit 4 (value 16), the highest of the five dirty bits; bits 0 to 3 are tested in WriteXml
        /// by the literal values 1, 2, 4 and 8.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1 << 4;
                /// <summary>
                /// (1 &lt;&lt; 5) - 1 = 31, covering bits 0 to 4, which MarkDirty assigns.
                /// </summary>
                private const uint FLD_MASK0 = (1 << 5)-1;
        
            }    public class DbgacRsFromLDevForExtToEp : ManagedObject
    {
        /// <summary>
        /// DbgacRsFromLDevForExtToEp follows the class above with a different element name, rn
        /// prefix and tCl values, but has no uid, no TDn setter and OutputOnly metadata; this
        /// constructor leaves it detached with null fields.
        /// </summary>
        public DbgacRsFromLDevForExtToEp()
        {
        }
        
        /// <summary>
        /// Registers with the parent in both directions; pMo must not be null.
        /// </summary>
        public DbgacRsFromLDevForExtToEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// tDn can be set only here or by LoadFromXml, since the TDn property has no setter; the
        /// dirty mask is left unchanged.
        /// </summary>
        public DbgacRsFromLDevForExtToEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns FLD_MASK0, value 15, covering bits 0 to 3, one bit fewer than the class above
        /// because there is no tDn bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        
        public string LcOwn
        {
            get { return lcOwn; }
        }
        
        public string ModTs
        {
            get { return modTs; }
        }
        
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        
        public string RType
        {
            get { return rType; }
        }
        
        public string State
        {
            get { return state; }
        }
        
        public string StateQual
        {
            get { return stateQual; }
        }
        
        public string TCl
        {
            get { return tCl; }
        }
        
        public string TDn
        {
            get { return tDn; }
        }
        
        public string TType
        {
            get { return tType; }
        }
        
        public void AddChild(ManagedObject mo)
        { child.Add((AciBase) mo); }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgacRsFromLDevForExtToEp", option);
        }
        
        /// <summary>
        /// In Dirty mode a clean object writes nothing, and a dirty one writes the element with no
        /// attributes of its own, only children, since every attribute is guarded by option == All.
        /// Any other option likewise writes no attributes. Values kept in xtraProperty during
        /// loading are not written by this method.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // Same rn fallback from dn as in DbgacRsFromEpg.WriteXml, here only in All mode.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // Children are written inside the element with the same option, even when the element
            // itself carries no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Same sequence as in DbgacRsFromEpg: attributes first, in document order, then child
        /// elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
                        // Read before moving to attributes, for the same reason as in the class
                        // above; true means a self-closing element.
                        bool hasChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // As above, a failure in any case stores the raw value in xtraProperty under the
                // raised name, replacing an earlier entry.
                try
                {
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
                            // The derivation depends on dn having been read earlier in the
                            // element; an empty rn that comes before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            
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

                        default:
                            // Unknown attributes go to xtraProperty, and this includes a uid
                            // attribute, since this class has no uid case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
                        // Stops for a self-closing element so the reader does not run into the
                        // parent's following nodes.
                        if (hasChild)
                return;
            // Reads child elements until this element's end tag, skipping non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                                // The class is chosen by element name, and the child joins the
                                // list before it is loaded.
                                AciBase loadedChild = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(loadedChild);
                                loadedChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Follows the Meta pattern "rsfromLDevForExtToEp-{[TDn]}": tDn "uni/tn-a/x" gives
        /// "rsfromLDevForExtToEp-[uni/tn-a/x]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsfromLDevForExtToEp-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns "None" regardless of state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

                public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"};
        /// <summary>
        /// Same property entries as the class above minus UidMeta; TClMeta lists vnsALDev and
        /// vnsLDevVip where the other lists fvAEPg.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vnsALDev","vnsLDevVip"}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Differs from the class above in element name, rn prefix, OutputOnly access and a
        /// property list of thirteen entries without uid.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacRsFromLDevForExtToEp", "dbgacRsFromLDevForExtToEp", "rsfromLDevForExtToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin","tenant-connectivity-mgmt","tenant-connectivity-util"}, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
                        /// <summary>
                        /// Filled only by LoadFromXml, apart from tDn, which the two-argument
                        /// constructor can also set.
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
                /// (1 &lt;&lt; 4) - 1 = 15, covering bits 0 to 3.
                /// </summary>
                private const uint FLD_MASK0 = (1 << 4)-1;
        
            }
}
