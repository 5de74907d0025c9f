/*
 * Gives one read-only object the same XML round trip. LoadFromXml fills the string fields from
 * attributes, sends unknown attribute names to xtraProperty and builds nested children through
 * ClassFactory. WriteXml writes the attributes back in a fixed order before child output. The
 * static descriptors and Meta record each property's access type and constraints, along with a
 * fixed relative name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class StsRtFabOutRevPrevExtOutAtt : ManagedObject {
        /// <summary>
        /// Creates a detached instance; its fields stay null until LoadFromXml assigns them.
        /// </summary>
        public StsRtFabOutRevPrevExtOutAtt() : base() {}


        public static string[] AccessPrivilege = { "admin"};

        /// <summary>
        /// Sets the parent link and then registers this object with the parent, so both sides refer
        /// to each other.
        /// </summary>
        public StsRtFabOutRevPrevExtOutAtt(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Null until the matching attribute is read; a null is written out as an empty attribute
        /// value.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this mask outright, so marking sets the low four bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0x00000fU;
        static Dictionary<string, int> propertyIndex = null;

        public override void MarkDirty() {
           dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Adds to the child list without touching the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
             WriteXml(w, "stsRtFabOutRevPrevExtOutAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object emits nothing at all, children included. A dirty one
            // emits only its element and child output, because each attribute needs All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn is rebuilt by stripping dn up to its last '/' at bracket depth zero.
            // Slashes inside [...] are skipped because the balancing group d must be empty at the
            // matched '/'. For "uni/b-[p/q]" this leaves "b-[p/q]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);

            // Child elements must follow the attributes, since no attribute can be added after
            // element content starts.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first because IsEmptyElement turns false once the reader moves onto an
            // attribute. A self-closing element returns right after its attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value.ToString();
                          break;
                        case "dn":
                            this.dn = r.Value.ToString();
                          break;
                        case "lcOwn":
                            this.lcOwn = r.Value.ToString();
                          break;
                        case "modTs":
                            this.modTs = r.Value.ToString();
                          break;
                        case "rn":
                            // An empty rn is filled from dn only when dn was read earlier in the
                            // same element; attribute order decides this.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value.ToString();
                          break;
                        case "status":
                            this.status = r.Value.ToString();
                          break;
                        case "tCl":
                            this.tCl = r.Value.ToString();
                          break;
                        case "tDn":
                            this.tDn = r.Value.ToString();
                          break;
                        default:
                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                          break;
                    }
                } catch (Exception) {
                    // Any throw from the Add, such as a repeated key, falls back to indexer
                    // assignment, so the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;

            // Stops at the first EndElement, which must be this element's end tag; each child load
            // has to consume its own subtree for that to hold.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _child = ClassFactory.CreateObject(r.Name);
                // Listed before loading, so a child that throws midway is still kept.
                this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // Returns "None" every time; nothing is substituted.
            return string.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 0x100U, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts values like YYYY-MM-DDThh:mm:ss with an optional .fff fraction and an optional
        /// +hh:mm offset, or the constants defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 0x100U, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only writable property. It allows zero to three comma-separated entries from
        /// created, modified and deleted, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","stsAFabOutRev","stsFabOutRev","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 0x100U, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Fixed relative name with no naming property; the seven descriptors follow attribute
        /// order, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsRtFabOutRevPrevExtOutAtt", "stsRtFabOutRevPrevExtOutAtt", "rtfabOutRevPrevExtOutAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
    //EOF

}
