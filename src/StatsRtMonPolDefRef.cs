/*
 * Holds a read-only relation record named after a target DN (tDn), built either from a parent and
 * tDn or from XML. Its fields change only through the three-argument constructor and LoadFromXml,
 * which also stores unknown attributes in xtraProperty and builds children through ClassFactory.
 * WriteXml writes attributes only in All mode. MakeRn wraps tDn in square brackets, which is why
 * the rn-from-dn regex skips slashes inside brackets.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Linq;

/// <summary>
	/// StatsRtMonPolDefRef
	/// </summary>
    public class StatsRtMonPolDefRef : ManagedObject {
        public StatsRtMonPolDefRef() {
        }

        /// <summary>
        /// Registers the new object with pMo both ways. tDn stays null, so MakeRn would give
        /// "rtpolMonPolDefRef-[]" until XML is loaded.
        /// </summary>
        public StatsRtMonPolDefRef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to pMo as the two-argument form does, then stores tDn, the value MakeRn places
        /// inside the brackets.
        /// </summary>
        public StatsRtMonPolDefRef(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets bits 0 to 3, but no attribute below tests these bits, because every one is written
        /// only in All mode.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Every field has only a getter, so none can change after construction except through
        /// LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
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
        /// Adds mo to child without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "statsRtMonPolDefRef", option);
        }
        /// <summary>
        /// In Dirty mode nothing is written unless IsDirty() holds. Even then the element carries
        /// no attributes, only its children, because every attribute requires option All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                // The slashes inside the brackets are skipped. For example, dn
                // "uni/tn-a/rtpolMonPolDefRef-[uni/tn-a/x]" gives
                // "rtpolMonPolDefRef-[uni/tn-a/x]", since only the slash before the bracket lies
                // at depth zero.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                            // Rebuilt from dn only when rn is empty and dn appeared earlier in the
                            // same element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unknown attributes are stored under a name with its first letter
                            // upper-cased. Unlike in StatsReportable, WriteXml here never writes
                            // xtraProperty back out.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A repeated unknown attribute makes Add throw; the indexer here stores the
                    // value and overwrites the earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty) return;
            // Stops at this element's own EndElement, relying on each child's LoadFromXml to
            // consume its own subtree. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
	        // For example, tDn "uni/tn-a" gives "rtpolMonPolDefRef-[uni/tn-a]". The brackets match
	        // the {[TDn]} part of the pattern in Meta.
	        return string.Format("rtpolMonPolDefRef-[{0}]", this.tDn);
        }

        public string MakePDn() {
			// Returns the literal text "None" and does not compute a parent DN.
			return string.Format("None");
        }

        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified", }, new string[] {  "0-4294967295" });
        /// <summary>
        /// TDn is the Naming property, limited to 0 to 256 characters in this metadata.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Marked OutputOnly with no related class names listed, which fits a class that has no
        /// settable properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "StatsRtMonPolDefRef", 
            "statsRtMonPolDefRef", 
            @"rtpolMonPolDefRef-{[TDn]}", 
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {},
            new string[] {"admin"},
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
        );

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Contains only the four base bits (dn, rn, status, extra properties), since this class
        /// has no setters of its own to track.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << 0) | ((uint)1 << 1) | ((uint)1 << 2) | ((uint)1 << 3);
    }

}
