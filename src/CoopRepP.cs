/*
 * Represents one managed object whose attributes are kept as raw strings, filled from XML and
 * written back to XML. LoadFromXml copies each known attribute into a field and keeps unknown ones
 * in xtraProperty. It then builds nested child objects through ClassFactory and lets each one read
 * its own subtree. WriteXml writes the element, its attributes (only under WriteXmlOption.All) and
 * then its children, in that order. The static metadata at the end describes each property's XML
 * name, access type, allowed named values and ranges, and the naming pattern "repp-{type}".
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Every public property has a getter only, so the instance is filled by LoadFromXml; no setter
    /// in this class changes a field.
    /// </summary>
    public class CoopRepP : ManagedObject {
        public CoopRepP(){ }
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is registered in
        /// the parent's collection, so a later write through the parent reaches it.
        /// </summary>
        public CoopRepP(ManagedObject pMo) {
            SetParentManagedObject(pMo);pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The fields hold attribute text exactly as read, with no parsing or range checks; a field
        /// stays null when its attribute was absent.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string dampAction;
        private string dampAdminSt;
        private string dampHalfLife;
        private string dampReuseThresh;
        private string dampSatThresh;
        private string dampThresh;
        private string dampenPenalty;
        private string descr;
        private string lcOwn;
        private string loadFactor;
        private string maxRepSz;
        private string modTs;
        private string monPolDn;
        private string name;
        private string refreshIntvl;
        private string synthGen;
        private string type;
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Sets the inherited dirtyMask0 to FLD_MASK0; WriteXml with WriteXmlOption.Dirty consults
        /// IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0;}
        public string AdminSt { get{ return adminSt; }}
        protected internal string ChildAction { get{ return childAction; }}
        public string DampAction { get{ return dampAction; }}
        public string DampAdminSt { get{ return dampAdminSt; }}
        public string DampHalfLife { get{ return dampHalfLife; }}
        public string DampReuseThresh { get{ return dampReuseThresh; }}
        public string DampSatThresh { get{ return dampSatThresh; }}
        public string DampThresh { get{ return dampThresh; }}
        public string DampenPenalty { get{ return dampenPenalty; }}
        public string Descr { get{ return descr; }}
        public string LcOwn { get{ return lcOwn; }}
        public string LoadFactor { get{ return loadFactor; }}
        public string MaxRepSz { get{ return maxRepSz; }}
        public string ModTs { get{ return modTs; }}
        public string MonPolDn { get{ return monPolDn; }}
        public string Name { get{ return name; }}
        public string RefreshIntvl { get{ return refreshIntvl; }}
        public string SynthGen { get{ return synthGen; }}
        public string Type { get{ return type; }}
        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, so only AciBase instances reach the child list.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo);  }
        /// <summary>
        /// Uses the element name "coopRepP", the same XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "coopRepP", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even its children. A dirty
            // one writes only the start element, its children and the end element, because every
            // attribute below is guarded by All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("adminSt", this.adminSt); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampAction", this.dampAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampAdminSt", this.dampAdminSt); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampHalfLife", this.dampHalfLife); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampReuseThresh", this.dampReuseThresh); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampSatThresh", this.dampSatThresh); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampThresh", this.dampThresh); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dampenPenalty", this.dampenPenalty); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("descr", this.descr); }
            // dn and status are inherited fields, set by LoadFromXml like the fields declared
            // here.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("loadFactor", this.loadFactor); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("maxRepSz", this.maxRepSz); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", this.name); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("refreshIntvl", this.refreshIntvl); }
            // When rn is empty but dn is set, rn is derived from dn. The balancing groups count
            // '[' and ']' and accept a '/' only where the depth is back to zero, and the greedy
            // match removes the longest such prefix. For "a/b/repp-leaf" this leaves "repp-leaf".
            // For "a/rsx-[p/q]" the '/' inside brackets is skipped, leaving "rsx-[p/q]". A dn with
            // no unbracketed '/' is written unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("synthGen", this.synthGen); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("type", this.type); }
            // Children are written after all attributes and before the end tag, with the same
            // option, so a Dirty write recurses into each child's own check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes, because XmlReader reports IsEmptyElement as
            // false while positioned on an attribute node.
            bool empty = r.IsEmptyElement;
            // The handle is stored before loading and passed to every child, so the whole subtree
            // shares it.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try { switch(r.Name) {
                    case "adminSt": this.adminSt = r.Value; break;
                    case "childAction": this.childAction = r.Value; break;
                    case "dampAction": this.dampAction = r.Value; break;
                    case "dampAdminSt": this.dampAdminSt = r.Value; break;
                    case "dampHalfLife": this.dampHalfLife = r.Value; break;
                    case "dampReuseThresh": this.dampReuseThresh = r.Value; break;
                    case "dampSatThresh": this.dampSatThresh = r.Value; break;
                    case "dampThresh": this.dampThresh = r.Value; break;
                    case "dampenPenalty": this.dampenPenalty = r.Value; break;
                    case "descr": this.descr = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "loadFactor": this.loadFactor = r.Value; break;
                    case "maxRepSz": this.maxRepSz = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    case "monPolDn": this.monPolDn = r.Value; break;
                    case "name": this.name = r.Value; break;
                    case "refreshIntvl": this.refreshIntvl = r.Value; break;
                    // An empty rn is derived from dn using the same regex as WriteXml. This works
                    // only if dn came earlier in the attribute order; otherwise dn still holds its
                    // earlier value at this point.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "synthGen": this.synthGen = r.Value; break;
                    case "type": this.type = r.Value; break;
                    // Unknown attributes are stored under their name with the first character
                    // uppercased. A repeated name makes Add throw, and the catch below then
                    // overwrites the value through the indexer, so the last value wins.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so the reader is already past
            // this element.
            if (empty) return;
            // Each child's LoadFromXml consumes its own subtree up to its own end tag, so the
            // first EndElement met here closes this element. Text, whitespace and comment nodes
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                {
	                // The element name selects the class to instantiate. The child is added to the
	                // list before it loads, then reads its attributes and nested elements with the
	                // shared handle.
	                AciBase bMo = ClassFactory.CreateObject(r.Name);
                	child.Add(bMo);
	                bMo.LoadFromXml(r, Acihandle);
                }
            }
        }
        public override string MakeRn() {
            // For type "leaf" this gives "repp-leaf"; a null type gives "repp-". The result
            // matches the "repp-{type}" pattern in Meta.
            return string.Format("repp-{0}", type);
        }
        public string MakePDn() {
            // string.Format with no arguments returns the literal, so this always yields "None".
            return string.Format("None");
        }
        /// <summary>
        /// Lists the same privilege names that are passed to Meta below; the array is public and
        /// not readonly, so callers can replace its entries.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        /// <summary>
        /// Each property meta records the C# and XML names, the value type, a version, the access
        /// type, an optional pattern, the named values and the ranges as strings. Nothing in this
        /// class reads these entries.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DampActionMeta = new AciPropertyMeta("DampAction", "dampAction", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "freeze", "withdraw" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DampAdminStMeta = new AciPropertyMeta("DampAdminSt", "dampAdminSt", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DampHalfLifeMeta = new AciPropertyMeta("DampHalfLife", "dampHalfLife", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-65535" });
        public static readonly AciPropertyMeta DampReuseThreshMeta = new AciPropertyMeta("DampReuseThresh", "dampReuseThresh", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "100-65535" });
        public static readonly AciPropertyMeta DampSatThreshMeta = new AciPropertyMeta("DampSatThresh", "dampSatThresh", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "100-65535" });
        public static readonly AciPropertyMeta DampThreshMeta = new AciPropertyMeta("DampThresh", "dampThresh", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "100-65535" });
        public static readonly AciPropertyMeta DampenPenaltyMeta = new AciPropertyMeta("DampenPenalty", "dampenPenalty", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "100-65535" });
        /// <summary>
        /// Descr is one of three ReadWrite properties. Its pattern allows 0 to 128 characters from
        /// the listed set, but LoadFromXml and WriteXml do not check it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoadFactorMeta = new AciPropertyMeta("LoadFactor", "loadFactor", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-65535" });
        public static readonly AciPropertyMeta MaxRepSzMeta = new AciPropertyMeta("MaxRepSz", "maxRepSz", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hours 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// "never" is also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RefreshIntvlMeta = new AciPropertyMeta("RefreshIntvl", "refreshIntvl", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-715827882" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SynthGenMeta = new AciPropertyMeta("SynthGen", "synthGen", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "xxx" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Type is the only property with Naming access; its value alone forms the relative name
        /// built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "anycast", "ctx", "defaultValue", "ep", "extrtr", "leaf", "mgrpmbr", "mrouter", "oracle", "svcnode", "vpc", "vtep" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the class to the XML name "coopRepP", the rn pattern "repp-{type}", OutputOnly
        /// access, the listed container name and the privileges. It also lists the property metas
        /// in alphabetical order, including the inherited Dn, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoopRepP", "coopRepP", "repp-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CoopEp" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
			new AciPropertyMeta[] { AdminStMeta, DampActionMeta, DampAdminStMeta, DampHalfLifeMeta, DampReuseThreshMeta, DampSatThreshMeta, DampThreshMeta, DampenPenaltyMeta, DescrMeta, DnMeta, LcOwnMeta, LoadFactorMeta, MaxRepSzMeta, ModTsMeta, MonPolDnMeta, NameMeta, RefreshIntvlMeta, RnMeta, StatusMeta, SynthGenMeta, TypeMeta }
        );
    }
}
