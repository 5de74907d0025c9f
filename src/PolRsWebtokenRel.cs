/*
 * Holds one relation object whose attributes are all strings, and moves it between XML and memory.
 * LoadFromXml copies known attributes into private fields and stores unknown or failing ones in
 * xtraProperty. It then builds each nested child element through ClassFactory and recurses into
 * it. WriteXml writes the same fields back out, followed by the child list. The static meta
 * objects record each attribute's C# and XML names, type, access mode and listed values, and Meta
 * groups them under this object's element names.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class PolRsWebtokenRel : ManagedObject {

        public PolRsWebtokenRel() {}

        /// <summary>
        /// Sets the parent link before registering with the parent, so the two ends refer to each
        /// other; pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public PolRsWebtokenRel(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }

        /// <summary>
        /// Sets all four bits of the dirty mask at once; no method in this class sets a single bit.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        } 

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        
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
        

        /// <summary>
        /// Casts to AciBase, so passing a ManagedObject that is not an AciBase throws
        /// InvalidCastException; unlike the parent-taking constructor, no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "polRsWebtokenRel", option);
        }
        
        /// <summary>
        /// In Dirty mode an unchanged object writes nothing at all, not even its element or its
        /// children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            
            // Every attribute here is gated on All, so a Dirty write of a changed object emits a
            // bare polRsWebtokenRel element holding only its children; xtraProperty entries are
            // not written back by this class.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, the regex strips everything up to and including the
            // last '/' that sits outside square brackets. For example, uni/tn-a/rswebtokenRel
            // gives rswebtokenRel, and uni/tn-[x/y] gives tn-[x/y]; a dn with no such '/' is
            // written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            // dn, rn and status are not declared in this class; they come from ManagedObject.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);

            // Children are written while this element is still open, so they nest inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because IsEmptyElement is false on an
            // attribute node; reading it later would send an empty element into the child loop and
            // consume the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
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
                        
                        case "rType":
                            this.rType = r.Value;
                            break;
                        
                        case "rn":
                            // The fallback uses whatever dn holds at this moment, so it only
                            // derives rn if the dn attribute came earlier in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "state":
                            this.state = r.Value;
                            break;
                        
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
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
                        
                        default:
                            // Dictionary.Add throws on a repeated key, and the catch below then
                            // overwrites it, so the last value wins; an unknown attribute descr is
                            // stored under the key produced by FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // Any exception raised inside the switch lands here; for this class's string
                    // fields, only the Add in the default branch can throw.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading on would run into the parent's nodes.
            if (isEmpty) return;
            while (r.Read()) {
                // Each child's LoadFromXml consumes through its own end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The concrete type is chosen from the element name; the child is added to the
                // list before it loads its own attributes and children.
                AciBase aciChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns a fixed text; string.Format with no arguments and no braces returns it as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("relnholder");
        }
        
        // property values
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
        
        private static Dictionary<string,int> propertyIndex = new Dictionary<string, int>() {
        };
        
        // mark-dirty mask 
        private const UInt32 FLD_MASK0 = 0xfu;

        // access privilege
        public static string[] AccessPrivilege = new string[] {
            "admin" };
        /// <summary>
        /// Only StatusMeta and TDnMeta are ReadWrite in this class; every other property is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// The pattern accepts date and time as four-digit year, month, day, then T and hours,
        /// minutes and seconds, with an optional three-digit fraction and an optional +hh:mm
        /// offset; never is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example created,modified, and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "pkiWebTokenData", "unspecified"}, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"} );
            
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295"} );
            
        /// <summary>
        /// The third name, rswebtokenRel, differs from the element name used by WriteXml. The empty
        /// list holds no child class names, and the property list includes Rn and Status, which
        /// have no getters in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PolRsWebtokenRel", "polRsWebtokenRel", "rswebtokenRel", _VersionMeta.Version102j,  
            AciMoMeta.AccessType.OutputOnly, 
            new string[] { }, 
            new string[] { "admin" }, 
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
