/*
 * Represents one output-only object whose string fields are filled from XML attributes and written
 * back as XML. LoadFromXml maps known attributes to fields, sends the rest to xtraProperty, and
 * recursively loads child elements created by ClassFactory, all sharing the same handle. WriteXml
 * writes the attributes only under the All option, then delegates to childWriteXml. An empty rn is
 * derived from dn on both paths. MakeRn and Meta both name the object from tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    public class VzRtGraphDef : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// All four low bits set; MarkDirty stores this exact value.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;

        private static Dictionary<string, int> propertyIndex;

        public VzRtGraphDef() {
        }

        /// <summary>
        /// Records the parent and registers with it; a null pMo throws when AddManagedObject is
        /// called on it.
        /// </summary>
        public VzRtGraphDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores tDn, so MakeRn returns a complete name without loading any XML.
        /// </summary>
        public VzRtGraphDef(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Plain assignment replaces the whole mask; bits outside the low four end up cleared.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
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

        /// <summary>
        /// Appends to the child list only; the child's parent link is left untouched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the fixed element name; the overload below accepts any name.
            WriteXml(w, "vzRtGraphDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of a clean object skips the whole subtree, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Each attribute is written only under All; any other option yields a bare element
            // wrapping the children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // With rn empty and dn set, the regex counts open brackets and strips the longest
            // prefix ending in a slash at bracket depth zero. For
            // "uni/tn-x/rtfvGraphDef-[uni/tn-x/ap-y/epg-z]" it leaves
            // "rtfvGraphDef-[uni/tn-x/ap-y/epg-z]", keeping the slashes inside the brackets.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);

            // Children must be written before WriteEndElement so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute; afterwards the reader is on an attribute
            // node and the flag no longer reflects the element.
            bool wasEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Because dn is consulted here, the fallback applies only when dn
                            // precedes rn in the attribute list.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","")  : r.Value;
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
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch {
                    // Any exception from the switch ends up here. If Add fails on an existing key,
                    // the indexer overwrites it, so the last duplicate wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // Without this return, a self-closing element would read past its own end into the
            // parent's content.
            if (wasEmpty) return;

            while (r.Read())
            {
                // The first EndElement met here belongs to this element, since each child's load
                // consumes its own subtree.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Skips whitespace, text and comments between child elements.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // A null tDn is formatted as empty, giving "rtfvGraphDef-[]".
            return string.Format("rtfvGraphDef-[{0}]", tDn);
        }

        public string MakePDn() {
            // Constant result; no instance state is involved.
            return string.Format("graphcont");
        }

        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Only Status is ReadWrite. Its pattern permits up to three of created, modified and
        /// deleted joined by commas, for example "modified,deleted", and also matches the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvAEPg", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The sole Naming property; it supplies the {[TDn]} part of Meta's name format, which
        /// MakeRn mirrors.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level metadata. Its privilege list matches AccessPrivilege, and the property array
        /// holds all seven property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtGraphDef", "vzRtGraphDef", "rtfvGraphDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
                "admin",
}, new AciPropertyMeta[] {
                VzRtGraphDef.DnMeta,
                VzRtGraphDef.LcOwnMeta,
                VzRtGraphDef.ModTsMeta,
                VzRtGraphDef.RnMeta,
                VzRtGraphDef.StatusMeta,
                VzRtGraphDef.TClMeta,
                VzRtGraphDef.TDnMeta,
});

    }
}
