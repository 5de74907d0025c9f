/*
 * Represents a relation object whose fields, such as the target DN and class, state and ownership,
 * can only be read through getters and are set only by LoadFromXml. LoadFromXml parses the
 * element's attributes, keeps unrecognised ones in xtraProperty and loads nested elements via
 * ClassFactory. WriteXml emits a "topRsMonPolSystemPolCons" element with all attributes only under
 * the All option; nested objects go through childWriteXml under any option. The static meta fields
 * record each property's access, allowed values and patterns, and Meta joins them under the fixed
 * rn format "rsmonPolSystemPolCons".
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    public class TopRsMonPolSystemPolCons : ManagedObject {
        /// <summary>
        /// Every field holds the raw attribute text. Nothing here checks a value against the
        /// patterns or value lists in the meta fields.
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
        /// MarkDirty sets all four bits, but WriteXml here never tests individual bits. Under Dirty
        /// it consults only IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public TopRsMonPolSystemPolCons() {
        }
        /// <summary>
        /// Records pMo as parent and registers this object with it. No target DN can be passed in,
        /// since TDn has no setter and is filled only from XML.
        /// </summary>
        public TopRsMonPolSystemPolCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// This and the following properties are getters only, so their values change solely
        /// through LoadFromXml.
        /// </summary>
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string RType {
            get {
                return rType;
            }
        }
        public string State {
            get {
                return state;
            }
        }
        public string StateQual {
            get {
                return stateQual;
            }
        }
        public string TCl {
            get {
                return tCl;
            }
        }
        public string TDn {
            get {
                return tDn;
            }
        }
        public string TType {
            get {
                return tType;
            }
        }
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase. No parent is set on
            // mo.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "topRsMonPolSystemPolCons", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, a clean object is skipped entirely. A dirty one gets an element with no
            // attributes, because every attribute below is gated on All, followed by its children
            // written with the same option. Any option other than All also yields a bare element.
            if ((option==WriteXmlOption.Dirty)&&(!IsDirty())) return;
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option==WriteXmlOption.All) {
                // An empty rn falls back to the part of dn after its last slash outside square
                // brackets. For example, dn "sys/rsmonPolSystemPolCons" gives
                // "rsmonPolSystemPolCons".
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && !String.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Nested objects are written inside this element whatever the option, so a bare
            // element may still contain children.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to attributes, because IsEmptyElement describes the element
            // node, not an attribute node.
            bool isEmpty=r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
                try{
                    switch(r.Name) {
                        case "childAction": 
                            childAction=r.Value;
                            break;
                        
                        case "dn": 
                            dn=r.Value;
                            break;
                        
                        case "forceResolve": 
                            forceResolve=r.Value;
                            break;
                        
                        case "lcOwn": 
                            lcOwn=r.Value;
                            break;
                        
                        case "modTs": 
                            modTs=r.Value;
                            break;
                        
                        case "rType": 
                            rType=r.Value;
                            break;
                        
                        case "rn": 
                            // Depends on attribute order. If rn comes before dn and dn is still
                            // unset, the empty rn value is stored as is.
                            rn=String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        
                        case "state": 
                            state=r.Value;
                            break;
                        
                        case "stateQual": 
                            stateQual=r.Value;
                            break;
                        
                        case "status": 
                            status=r.Value;
                            break;
                        
                        case "tCl": 
                            tCl=r.Value;
                            break;
                        
                        case "tDn": 
                            tDn=r.Value;
                            break;
                        
                        case "tType": 
                            tType=r.Value;
                            break;
                        
                        default: 
                            // Unrecognised attributes go to xtraProperty under a capitalised key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception inside the switch lands here, for instance Add refusing a key
                    // already present. The value is then stored through the indexer, so the last
                    // occurrence of a name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read. Continuing would pull in the
            // parent's next nodes.
            if(isEmpty)
                return;
            // Nested elements are created from their tag names and added to child before loading,
            // and they share this handle. Each child's LoadFromXml consumes up to its own end tag,
            // so the first EndElement met here closes this element. Non-element nodes are ignored.
            while(r.Read()) {
                if(r.NodeType==XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child=ClassFactory.CreateObject((string)(r.Name));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns "sys". String.Format with no arguments gives back the literal.
        /// </summary>
        public string MakePDn() { return String.Format("sys"); }
        public static string[] AccessPrivilege= new string[]{
            "admin"
        };
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The string array lists the accepted values. LoadFromXml stores whatever text arrives
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern requires a four-digit year, month 01-12, day 00-31, "T", hour 00-23, and
        /// minutes and seconds 00-59. An optional three-digit fraction and an optional "+hh:mm"
        /// offset may follow. "never" appears among the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                    new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"defaultValue", "monCommonPol", "monEPGPol", "monFabricPol", "monInfraPol", "monPol", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked ReadWrite with bounds 0 and 256, although the class itself exposes no setter for
        /// tDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null,
                                                    new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                                                    new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// OutputOnly access with an empty first array. The property list must match the meta
        /// fields above, in the same alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TopRsMonPolSystemPolCons", "topRsMonPolSystemPolCons", "rsmonPolSystemPolCons",
                                                    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                    new string[] {},
                                                    new string[] {"admin"},
                                                    new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta,
                                                                           StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

    }
}
