/*
 * Represents one node of a managed-object tree that is loaded from and saved as XML elements named
 * bgpRtPeerPfxPol. The load reads attributes into private fields, sending any it does not know to
 * xtraProperty. It then walks the element's content, creating each nested element through
 * ClassFactory and loading it recursively with the same handle. The save writes attributes only
 * under the All option, then the children through childWriteXml. The relative name puts tDn in
 * brackets after "rtpeerPfxPol-", and the static meta entries describe the properties and the
 * required privileges.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class BgpRtPeerPfxPol : ManagedObject {
        public BgpRtPeerPfxPol() { }

        /// <summary>
        /// The parent link is set before the object adds itself to the parent, so the parent never
        /// stores an unlinked child.
        /// </summary>
        public BgpRtPeerPfxPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches the same way as the one-argument constructor and also fixes tDn, the value
        /// MakeRn places inside the brackets.
        /// </summary>
        public BgpRtPeerPfxPol(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, which is 15, setting the low four bits and
        /// clearing any higher bit that was set before.
        /// </summary>
        public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// A field that specifies the child action.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// A property of the BgpRtPeerPfxPol class. Property that specifies the modification timestamp.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// A property of the BgpRtPeerPfxPol class.
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }

        /// <summary>
        /// A property of the BgpRtPeerPfxPol class. A field that contains the distinguished name of the peer selector object in for which this policy applies.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Passes this class's own element name, so only the option varies between callers.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpRtPeerPfxPol", option);
        }

        /// <summary>
        /// Under Dirty, an object that is not dirty produces no output at all. Under any option
        /// except All, no attributes are written, and the element wraps only what childWriteXml
        /// emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) {
                // The relative name falls back to the last "/" segment of dn that lies outside
                // brackets, so a tDn that contains "/" inside the brackets stays whole.
                if (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))
                    w.WriteAttributeString("rn", Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                else
                    w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The empty-element flag must be read before moving to attributes, because on an attribute
        /// node the reader reports false for it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmpty = r.IsEmptyElement;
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
                        // Falls back to dn only when dn is already set at this point. For dn
                        // "uni/tn-a/out-b/rtpeerPfxPol-[uni/tn-a/lnodep-c/peerP-d]" the result is
                        // "rtpeerPfxPol-[uni/tn-a/lnodep-c/peerP-d]". If dn is still empty, the
                        // empty rn is stored unchanged.
                        case "rn":
                            if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))
                                this.rn = Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            else
                                this.rn = r.Value;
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
                }
                catch (Exception) {
                    // If a case throws, the raw value is placed under the same key through the
                    // indexer, and the loop carries on with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read and no end tag, so the load stops
            // after its attributes.
            if (isEmpty)
                return;
            // Every child loads up to and including its own end tag, so the first EndElement seen
            // here belongs to this element. Text, whitespace and other non-element nodes are
            // passed over.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child object is added to the list first and then loaded with the same handle
                // as this object.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For tDn "uni/tn-a/lnodep-c/peerP-d" this returns
        /// "rtpeerPfxPol-[uni/tn-a/lnodep-c/peerP-d]". A null tDn yields "rtpeerPfxPol-[]" since
        /// string.Format treats null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtpeerPfxPol-[{0}]", this.tDn);
        }

        /// <summary>
        /// Always returns the literal "None", without looking at any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    
        /// <summary>
        /// Holds the same two privilege names that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-ext-protocol-l3" };

        #region Meta Information Property Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property Status
        /// <summary>
        /// Accepts one to three of created, modified and deleted joined by commas, such as
        /// "modified,deleted". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property TCl
        /// <summary>
        /// tCl is read-only and restricted to the three values listed.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "bgpPeerP", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property TDn
        /// <summary>
        /// The Naming access type marks tDn as the key of the relative name. Its length lies in the
        /// range 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion

        /// <summary>
        /// The template "rtpeerPfxPol-{[TDn]}" mirrors the format used in MakeRn. The property
        /// array names the seven meta entries declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRtPeerPfxPol", "bgpRtPeerPfxPol", "rtpeerPfxPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-ext-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Key of the relative name, filled by the two-argument constructor or by the tDn attribute
        /// when loading.
        /// </summary>
        private string tDn;

        private const uint FLD_MASK0 = 15u;
        static Dictionary<string, int> fieldIndex;
    }
}
