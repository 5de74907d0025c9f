/*
 * Describes one read-only object kept in sync with an XML element. Loading maps attributes to
 * fields, collects unrecognised ones in xtraProperty, and builds children from nested elements via
 * ClassFactory. Writing reproduces the attributes under the All option and then writes the
 * children. When rn is missing, both directions derive it from dn by removing the path up to the
 * last slash outside brackets. tDn is the naming value used by MakeRn and declared as such in
 * Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci {
    public class VzRtIf : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Constant with the four lowest bits on, copied verbatim into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;

        private static Dictionary<string, int> propertyIndex;

        public VzRtIf() {
        }

        /// <summary>
        /// Sets the parent, then adds this object to the parent's children; passing null throws at
        /// AddManagedObject.
        /// </summary>
        public VzRtIf(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Storing tDn here lets MakeRn produce the final name without a load.
        /// </summary>
        public VzRtIf(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Replaces the mask instead of combining with it, so earlier bits beyond the low four
            // are lost.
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
        /// Adds to the children without setting their parent, unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRtIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Clean objects are skipped under Dirty, and so are their descendants.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);

            // The All gate on every attribute means a Dirty write produces an attribute-less
            // element around the children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // Derives rn from dn when rn is empty. The balancing-group pattern keeps a bracket
            // depth and greedily deletes everything through the last slash at depth zero. So
            // "uni/tn-p/brc-q/subj-r/rtif-[uni/tn-s/cif-t]" becomes "rtif-[uni/tn-s/cif-t]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first: after MoveToNextAttribute the reader is positioned on an attribute,
            // where IsEmptyElement is false.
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
                            // Depends on attribute order; the dn fallback applies only if dn was
                            // already read.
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
                    // Reached when the switch throws, for instance when Add meets an existing key.
                    // The value is then set through the indexer, so a duplicate overwrites.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has nothing to read and no end tag of its own.
            if (wasEmpty) return;

            while (r.Read())
            {
                // Each child load consumes its subtree, so this EndElement is the closing tag of
                // this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The same handle is passed down, so every loaded descendant shares it.
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn is inserted verbatim; a null value yields "rtif-[]".
            return string.Format("rtif-[{0}]", tDn);
        }

        public string MakePDn() {
            // Always returns the same literal regardless of state.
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
        /// Status is the only writable property. Its pattern allows up to three comma-joined values
        /// from created, modified and deleted, such as "created,deleted", and also matches the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzCPIf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access marks tDn as the key in Meta's "rtif-{[TDn]}" format, which MakeRn
        /// reproduces.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("VzRtIf", "vzRtIf", "rtif-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {
                "[none]",
}, new AciPropertyMeta[] {
                VzRtIf.DnMeta,
                VzRtIf.LcOwnMeta,
                VzRtIf.ModTsMeta,
                VzRtIf.RnMeta,
                VzRtIf.StatusMeta,
                VzRtIf.TClMeta,
                VzRtIf.TDnMeta,
});

    }
}
