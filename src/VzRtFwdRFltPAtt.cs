/*
 * Holds one read-only object that is loaded from and written back to XML. LoadFromXml fills the
 * string fields from an element's attributes, puts unknown attributes into xtraProperty, and
 * builds nested children through ClassFactory. WriteXml emits the same attributes and then the
 * children. In both directions an empty rn is rebuilt from dn by cutting off everything up to the
 * last slash outside brackets. MakeRn builds the relative name from tDn, which Meta declares as
 * the only naming property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    public class VzRtFwdRFltPAtt : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Mask with the four lowest bits set; MarkDirty assigns it to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;

        private static Dictionary<string, int> propertyIndex;

        public VzRtFwdRFltPAtt() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded, then this object is appended to the parent's
        /// children. A null pMo fails at the AddManagedObject call.
        /// </summary>
        public VzRtFwdRFltPAtt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking, plus storing tDn, the only input MakeRn uses, so the relative name can be
        /// computed right away.
        /// </summary>
        public VzRtFwdRFltPAtt(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Overwrites rather than ORs the mask, so any other bits already in dirtyMask0 are
            // cleared.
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
        /// Only appends to the child list; unlike the pMo constructors, it does not set the child's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRtFwdRFltPAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes no element, and its children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // Every attribute is gated on All, so under Dirty the element carries no attributes
            // and only its children follow.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // If rn is empty and dn is set, rn is derived from dn. Balancing groups track bracket
            // depth, and the greedy match removes the prefix that ends at the last slash at depth
            // zero. So "uni/tn-a/rtfwdRFltPAtt-[uni/tn-a/flt-b]" yields
            // "rtfwdRFltPAtt-[uni/tn-a/flt-b]". A dn with no top-level slash passes through
            // unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement no longer describes
            // the element once the reader sits on an attribute.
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
                            // The dn fallback works only if dn appeared earlier in the attribute
                            // list; an empty rn read before dn stays empty.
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
                    // If the Add above throws, for instance because the key already exists, the
                    // indexer stores the value instead. A repeated unknown attribute therefore
                    // keeps its last value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's nodes.
            if (wasEmpty) return;

            // Relies on each child's LoadFromXml stopping at that child's end, so the first
            // EndElement met here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is listed before it loads, so it stays in the list even if its load
                // throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn is placed inside the brackets as is; a null tDn gives "rtfwdRFltPAtt-[]".
            return string.Format("rtfwdRFltPAtt-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns a fixed literal and reads no field.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = new string[] {
            "[none]",
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified", and also matches
        /// the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzFilter" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only Naming property, matching the {[TDn]} placeholder in Meta and the value
        /// MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtFwdRFltPAtt", "vzRtFwdRFltPAtt", "rtfwdRFltPAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
                "[none]",
}, new AciPropertyMeta[] {
                VzRtFwdRFltPAtt.DnMeta,
                VzRtFwdRFltPAtt.LcOwnMeta,
                VzRtFwdRFltPAtt.ModTsMeta,
                VzRtFwdRFltPAtt.RnMeta,
                VzRtFwdRFltPAtt.StatusMeta,
                VzRtFwdRFltPAtt.TClMeta,
                VzRtFwdRFltPAtt.TDnMeta,
});

    }
}
