/*
 * Holds one l2RsPathDomAtt object, named by the tDn it points to, and converts it to and from XML.
 * Most fields are strings, but parentSKey and vlanmgrCfgState are parsed as numbers on load and
 * formatted back on write. LoadFromXml keeps unknown or unparsable attributes in xtraProperty,
 * then builds and loads one child per nested element through ClassFactory. WriteXml writes the
 * attributes and the children. MakeRn builds the bracketed name from tDn. The static
 * AciPropertyMeta fields describe every written attribute except childAction and are collected
 * into Meta.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// All properties are getter-only, so values arrive through LoadFromXml or the tDn constructor.
    /// dn, rn, status, child and xtraProperty come from outside this class.
    /// </summary>
    public class L2RsPathDomAtt : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// Stored as a number, unlike the string parentSKey of L2RsInbandConf. It stays 0 until an
        /// attribute parses successfully.
        /// </summary>
        private uint parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        private string type;
        private string vlanmgrCfgFailedBmp;
        private string vlanmgrCfgFailedTs;
        /// <summary>
        /// A byte, so loaded values must fit 0 to 255 or the load falls back to xtraProperty.
        /// </summary>
        private byte vlanmgrCfgState;

        /// <summary>
        /// The value 15 covers the low four bits of dirtyMask0, and MarkDirty assigns it whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        public L2RsPathDomAtt()
        {
        }

        /// <summary>
        /// Sets the parent, then registers with it. A null pMo throws a NullReferenceException no
        /// later than the AddManagedObject call.
        /// </summary>
        public L2RsPathDomAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned after registration with pMo, and it is the only value MakeRn reads.
        /// </summary>
        public L2RsPathDomAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Matches the privilege list passed to Meta below, so changes belong in both places.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l2", "admin"};

        /// <summary>
        /// Overwrites dirtyMask0 rather than adding bits, so earlier marks are replaced by
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Restricted to derived types and the same assembly, while the other getters are public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
               return childAction;
            }
        }
        public string ForceResolve
        {
            get
            {
               return forceResolve;
            }
        }
        public string LcOwn
        {
            get
            {
               return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
               return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
               return monPolDn;
            }
        }
        public uint ParentSKey
        {
            get
            {
               return parentSKey;
            }
        }
        public string RType
        {
            get
            {
               return rType;
            }
        }
        public string State
        {
            get
            {
               return state;
            }
        }
        public string StateQual
        {
            get
            {
               return stateQual;
            }
        }
        public string TCl
        {
            get
            {
               return tCl;
            }
        }
        public string TDn
        {
            get
            {
               return tDn;
            }
        }
        public string TSKey
        {
            get
            {
               return tSKey;
            }
        }
        public string TType
        {
            get
            {
               return tType;
            }
        }
        public string Type
        {
            get
            {
               return type;
            }
        }
        public string VlanmgrCfgFailedBmp
        {
            get
            {
               return vlanmgrCfgFailedBmp;
            }
        }
        public string VlanmgrCfgFailedTs
        {
            get
            {
               return vlanmgrCfgFailedTs;
            }
        }
        public byte VlanmgrCfgState
        {
            get
            {
               return vlanmgrCfgState;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. No
        /// parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Writes under the element name l2RsPathDomAtt, the XML class name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RsPathDomAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
             // In Dirty mode a clean object emits nothing, not even its children.
             if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Attributes appear only when option is All. In Dirty mode a dirty object writes an
            // empty start tag, then its children.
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
                 // XmlConvert gives culture-independent decimal text, so 42 becomes "42", the same
                 // form ToUInt32 parses on load.
                 w.WriteAttributeString("parentSKey", System.Xml.XmlConvert.ToString(parentSKey));
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                 // An empty rn is derived from dn's last segment. For example, dn
                 // "x/rspathDomAtt-[p]" gives "rspathDomAtt-[p]".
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
                 w.WriteAttributeString("tSKey", tSKey);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tType", tType);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("vlanmgrCfgFailedBmp", vlanmgrCfgFailedBmp);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("vlanmgrCfgFailedTs", vlanmgrCfgFailedTs);
            }
            if (option == WriteXmlOption.All)
            {
                 // The byte is written as plain decimal, so 3 becomes "3".
                 w.WriteAttributeString("vlanmgrCfgState", System.Xml.XmlConvert.ToString(vlanmgrCfgState));
            }
            // Must precede WriteEndElement so that children nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this object's start tag. It ends on the matching end tag, or, for an empty
        /// element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, since IsEmptyElement reads false on an
            // attribute. Losing it would let an empty element adopt its following siblings as
            // children.
            bool skip = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Any exception inside the switch sends that attribute to the catch, and loading
            // continues with the next one.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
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
                        case "parentSKey":
                            // ToUInt32 throws on text that is not an unsigned 32-bit decimal, such
                            // as "-1" or "abc". The catch then stores it under "ParentSKey", and
                            // the field keeps its prior value. The 1-4096 range in ParentSKeyMeta
                            // is not applied, so "5000" loads as 5000.
                            parentSKey = XmlConvert.ToUInt32(r.Value);;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn requires dn to appear before rn among the
                            // attributes. Otherwise an empty rn stays empty.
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
                        case "tSKey":
                            tSKey = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "vlanmgrCfgFailedBmp":
                            vlanmgrCfgFailedBmp = r.Value;
                            break;
                        case "vlanmgrCfgFailedTs":
                            vlanmgrCfgFailedTs = r.Value;
                            break;
                        case "vlanmgrCfgState":
                            // ToByte accepts 0 to 255. "300" overflows, lands in xtraProperty
                            // under "VlanmgrCfgState", and leaves the field unchanged.
                            vlanmgrCfgState = XmlConvert.ToByte(r.Value);;
                            break;
                        // Add, unlike the indexer in the catch, can throw for an existing name.
                        // The catch then stores the value anyway.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Replaces any existing entry, so the latest value for a name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag to consume.
            if (skip) { return; }
            while(r.Read())
            {
                // Reaching an end tag means this element is done, because each child's LoadFromXml
                // reads through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the child type by element name. The child is listed before
                // loading, so one that throws remains in child partly filled.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in square brackets: tDn "a/b" gives "rspathDomAtt-[a/b]". A null tDn gives
        /// "rspathDomAtt-[]". The brackets are why the rn regex ignores slashes inside them.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rspathDomAtt-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the literal "None" regardless of parent or dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The only numeric meta with a narrower range, 1-4096. The loader does not enforce it.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4096" });
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "nwPathEp", "unspecified" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// TDn is the naming property here, matching its use in MakeRn and in the template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "native", "regular", "untagged" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta VlanmgrCfgFailedBmpMeta = new AciPropertyMeta("VlanmgrCfgFailedBmp", "vlanmgrCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern reads digits, a colon, then hh:mm:ss and a dot with optional milliseconds,
        /// for example "5:13:07:42.250". The loader stores the text without checking it.
        /// </summary>
        public static readonly AciPropertyMeta VlanmgrCfgFailedTsMeta = new AciPropertyMeta("VlanmgrCfgFailedTs", "vlanmgrCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta VlanmgrCfgStateMeta = new AciPropertyMeta("VlanmgrCfgState", "vlanmgrCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        

        /// <summary>
        /// Collects nineteen property metas. The rn template "rspathDomAtt-{[TDn]}" names the same
        /// bracketed form that MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2RsPathDomAtt", "l2RsPathDomAtt", "rspathDomAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "L2Cons", "L2LPort" }, new string[] { "access-connectivity-l2", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta, TypeMeta, VlanmgrCfgFailedBmpMeta, VlanmgrCfgFailedTsMeta, VlanmgrCfgStateMeta });
    }
}
