/*
 * Two managed-object classes that each mirror one XML element: string attributes are read into
 * private fields and written back out, with nested elements kept as child objects. LoadFromXml
 * copies known attributes into fields, stores unknown ones in xtraProperty under a key whose first
 * letter is upper-cased, and then builds a child through ClassFactory for each nested element.
 * WriteXml emits the same attributes and then the children. With WriteXmlOption.Dirty, a clean
 * object is skipped and a dirty one is written without attributes. The static meta fields describe
 * each attribute's XML name, access and allowed values; the two classes differ only in tSKey and
 * the TCl values.
 */
using System.Linq.Expressions;
using System.Xml;
using System.Reflection.Emit;


namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// The public properties are getters only, and the fields are set only in LoadFromXml, so an
    /// instance built in code keeps null attributes until it loads from XML. The dn, rn and status
    /// members used below are not declared here; they are inherited.
    /// </summary>
    public class EqptRsIoPPhysConf : ManagedObject {
        public EqptRsIoPPhysConf() {
        }
    
        /// <summary>
        /// The parent link is set before the object registers with its parent, so the parent sees a
        /// child that already knows its parent.
        /// </summary>
        public EqptRsIoPPhysConf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Assigns the mask rather than OR-ing it, so any bits above the low four in dirtyMask0 are
        /// cleared; the WriteXml Dirty path then depends on IsDirty seeing these bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    
        // Properties
        protected internal string ChildAction {
            // childAction has no entry in Meta's property list, but LoadFromXml and WriteXml still
            // read and write it.
            get {
                return this.childAction;
            }
        }
        
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string RType {
            get {
                return this.rType;
            }
        }
        public string State {
            get {
                return this.state;
            }
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        public string TCl {
            get {
                return this.tCl;
            }
        }
        /// <summary>
        /// TDnMeta marks tDn ReadWrite, yet this class gives it no setter; only LoadFromXml assigns
        /// it.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public string TSKey {
            get {
                return this.tSKey;
            }
        }
        public string TType {
            get {
                return this.tType;
            }
        }
        
    
        /// <summary>
        /// Unlike the parent-taking constructor, this only appends to child and does not set the
        /// added object's parent.
        /// </summary>
        public  void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
    
    
    
    
        /// <summary>
        /// Each field holds the raw attribute text without checking it against the allowed values
        /// or patterns in the meta fields below.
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
        private string tSKey;
        private string tType;
    
        /// <summary>
        /// 0xf sets the four low bits, which MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Holds the same three privileges that Meta lists, but as a separate array that is not
        /// readonly, so changing it does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment"};
    
        /// <summary>
        /// Dn, Rn, TDn and TSKey pass 0 and 256 where the enumerated properties pass null, and they
        /// list no allowed values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "false", "no", "true", "yes" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },  new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, then minutes
        /// and seconds, an optional three-digit fraction and an optional offset; only a '+' offset
        /// matches. The listed value "never" is allowed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "local", "mo", "service" },  new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" },  new string[] { "0-4294967295" });
        
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null,   @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },  new string[] { "0-4294967295" });
        
        /// <summary>
        /// Here the target class is limited to l1PhysIf, besides "defaultValue" and "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "l1PhysIf", "unspecified" },  new string[] { "0-4294967295" });
        
        /// <summary>
        /// Status and TDn are the only two properties marked ReadWrite; every other property is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "all", "defaultValue", "mo", "name" },  new string[] { "0-4294967295" });

        /// <summary>
        /// Lists 13 property metas, one per attribute written by WriteXml except childAction; the
        /// privilege array repeats AccessPrivilege's values.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRsIoPPhysConf", "eqptRsIoPPhysConf", "rsioPPhysConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta,TTypeMeta});

    
        /// <summary>
        /// string.Format with no arguments returns its format string, so this always yields the
        /// fixed text "None" whatever the object's state.
        /// </summary>
        public  string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Delegates to the overload below with this class's element name, so callers that need a
        /// different element name use that overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptRsIoPPhysConf", option);
        }
    
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
               // With Dirty, a clean object writes nothing at all, so its children are skipped as
               // well.
               if (option == WriteXmlOption.Dirty && !IsDirty())
                   return;
              w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a dirty object written with Dirty
            // produces only the element and its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", ChildAction);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rType", rType);
            // When rn is empty and dn is set, rn is taken from dn: the balancing groups track
            // square-bracket depth, and the greedy match removes everything up to the last '/'
            // outside brackets. For example, "a/b/rsx-[c/d]" gives "rsx-[c/d]", because the '/'
            // inside the brackets is at depth 1 and the conditional rejects it.
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tSKey", tSKey);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tType", tType);
            // Children are written inside this element, after all attributes, and before the end
            // tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        // Load
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            bool Empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn; a throw for one
            // attribute is caught inside the loop, so the remaining attributes still load.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // The fallback uses dn only if the dn attribute came earlier on the
                        // element; if rn is empty and dn comes later, rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    default:
                        // Unknown attribute names are kept with their first letter upper-cased, so
                        // "fooBar" is stored as "FooBar"; if Add throws, the catch below stores
                        // the pair through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                   // If storing a known attribute throws, the pair is kept as an extra property
                   // instead, so one bad attribute does not abort the load.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
    
            // A self-closing element has no content or end tag, so reading further would consume
            // the next sibling or the parent's end tag.
            if (Empty) return;
            // Text, whitespace and other non-element nodes are skipped. The first EndElement seen
            // here is this element's own, because each child's LoadFromXml consumes its own
            // subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so if its load throws, the
                // partly loaded child remains in child.
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
    
    }
    
    
    /// <summary>
    /// Same structure as EqptRsIoPPhysConf, but without tSKey and with monitoring-policy classes
    /// allowed for tCl; as there, attributes are set only through LoadFromXml.
    /// </summary>
    public class EqptRsMonPolModulePolCons : ManagedObject {
        public EqptRsMonPolModulePolCons() {
        }
    
        /// <summary>
        /// Sets the parent first and then adds this object to the parent's managed objects,
        /// matching the other class.
        /// </summary>
        public EqptRsMonPolModulePolCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Overwrites dirtyMask0 with 0xf rather than adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    
        // Properties
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string RType {
            get {
                return this.rType;
            }
        }
        public string State {
            get {
                return this.state;
            }
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        public string TCl {
            get {
                return this.tCl;
            }
        }
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public string TType {
            get {
                return this.tType;
            }
        }
        
    
        /// <summary>
        /// Appends to child only; the added object's parent is left unchanged.
        /// </summary>
        public  void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
    
    
    
    
        /// <summary>
        /// Ten private attribute fields, all null until an XML load assigns them.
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
        /// Same four-bit value as the other class; MarkDirty assigns it wholesale.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        public static string[] AccessPrivilege = new string[] {"access-equipment", "admin", "fabric-equipment"};
    
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "false", "no", "true", "yes" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "local", "mo", "service" },  new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" },  new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null,   @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { },  new string[] { "0-4294967295" });
        
        /// <summary>
        /// The allowed target classes here are the monitoring-policy names plus "defaultValue" and
        /// "unspecified", instead of l1PhysIf.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "defaultValue", "monCommonPol", "monEPGPol", "monFabricPol", "monInfraPol", "monPol", "unspecified" },  new string[] { "0-4294967295" });
        
        /// <summary>
        /// As in the other class, TDn is ReadWrite in the metadata, but no setter exists, so only
        /// loading changes tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,    new string[] { },    new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null,   null, new string[] { "all", "defaultValue", "mo", "name" },  new string[] { "0-4294967295" });

        /// <summary>
        /// Lists 12 property metas; it is the same set as the other class's Meta minus TSKey.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRsMonPolModulePolCons", "eqptRsMonPolModulePolCons", "rsmonPolModulePolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

    
        /// <summary>
        /// Returns the constant "None" without using dn or any other field.
        /// </summary>
        public  string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Passes this class's element name on to the localName overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptRsMonPolModulePolCons", option);
        }
    
        
        /// <summary>
        /// Skips a clean object entirely under Dirty; otherwise it writes the start tag, then
        /// attributes only under All, then children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
               if (option == WriteXmlOption.Dirty && !IsDirty())
                   return;
              w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", ChildAction);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rType", rType);
            // Fills an empty rn from the part of dn after its last '/' outside square brackets;
            // for example, dn "x/y/z" with an empty rn writes "z".
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                    w.WriteAttributeString("tType", tType);
            // Children inherit the same option, so under Dirty each child decides for itself
            // whether to appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        // Load
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk moves the reader off the element node, where
            // IsEmptyElement stops reflecting the element.
            bool Empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // The fallback to dn depends on dn having been read earlier in this same
                        // attribute loop.
                        rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unrecognised attributes, including tSKey for this class, go into
                        // xtraProperty under a key whose first letter is upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                   // If storing a known attribute throws, the pair is kept as an extra property
                   // instead, so one bad attribute does not abort the load.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
    
            // Returns at once for a self-closing element, leaving the reader where the caller
            // expects it.
            if (Empty) return;
            // Returns on the first EndElement seen here, which is this element's own close because
            // nested loads consume their own end tags.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the child's type through ClassFactory; the child is added
                // before loading and gets the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
    
    }
    
}
