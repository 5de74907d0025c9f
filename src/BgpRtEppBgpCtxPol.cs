/*
 * Models one node of a parent-child object tree that is read from and written to XML elements
 * named bgpRtPeerPfxPol. Loading copies each known attribute into a private field and keeps every
 * other attribute in xtraProperty. It then creates nested elements through ClassFactory and loads
 * them recursively with the same handle. Writing puts out the attributes only for the All option
 * and then calls childWriteXml for the children. The relative name wraps tDn in brackets, matching
 * the naming template in Meta, and the static meta objects record each property's access, length,
 * pattern and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class BgpRtEppBgpCtxPol : ManagedObject {
        public BgpRtEppBgpCtxPol() { }

        /// <summary>
        /// Sets the parent link first and then registers with the parent, so the object is already
        /// linked to its parent when the parent stores it.
        /// </summary>
        public BgpRtEppBgpCtxPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches to the parent exactly as the one-argument constructor does and also stores the
        /// naming value that MakeRn wraps in brackets.
        /// </summary>
        public BgpRtEppBgpCtxPol(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns FLD_MASK0, which is 15 or binary 1111, to dirtyMask0. Any earlier mask is
        /// replaced rather than combined.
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
        /// A property of the BgpRtEppBgpCtxPol class. Property that specifies the modification timestamp.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// A property of the BgpRtEppBgpCtxPol class.
        /// </summary>
        public string TCl {
            get {
                return tCl;
            }
        }

        /// <summary>
        /// A property of the BgpRtEppBgpCtxPol class. A field that contains the distinguished name of the route profile configuration object in which the protocol profile is included.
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
        /// Supplies this class's element name so callers only choose the option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpRtEppBgpCtxPol", option);
        }

        /// <summary>
        /// For Dirty on an object that is not dirty, nothing is written, not even the element. For
        /// any option other than All, the element is opened and closed with no attributes, and only
        /// the children's output appears in between.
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
                // When rn is missing, it is derived from dn as the text after the last "/" outside
                // brackets, so a "/" inside the bracketed tDn is kept.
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
        /// IsEmptyElement is saved before the attribute loop because the reader reports false once
        /// it is positioned on an attribute. The saved value then decides whether child content is
        /// read.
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
                        // Only a dn read earlier in the element, or set before the load, can fill
                        // an empty rn. With dn "uni/tn-a/out-b/rtfvEppBgpCtxPol-[uni/tn-a/out-b]"
                        // the result is "rtfvEppBgpCtxPol-[uni/tn-a/out-b]". If dn is still empty
                        // here, the empty rn is kept as given.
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
                    // When a case throws, the value is stored through the indexer under the same
                    // key. One failing attribute therefore does not stop the remaining attributes
                    // from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to consume, so loading ends with the
            // reader on the last attribute.
            if (isEmpty)
                return;
            // Each child's own LoadFromXml reads through to its end tag, so the first EndElement
            // met at this level closes this element. Text, whitespace and other non-element nodes
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child joins the list before it loads and receives the same handle as this
                // object.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For tDn "uni/tn-a/out-b" this returns "rtfvEppBgpCtxPol-[uni/tn-a/out-b]". A null tDn
        /// gives "rtfvEppBgpCtxPol-[]" because string.Format writes null as empty text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfvEppBgpCtxPol-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    
        /// <summary>
        /// Lists the same privilege names that Meta receives as its third argument.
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
        /// The pattern accepts up to three comma-separated words taken from created, modified and
        /// deleted, for example "created,modified" or "deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property TCl
        /// <summary>
        /// tCl is read-only, and its values are limited to the three listed.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "fvRtdEpP", "unspecified" }, new string[] { "0-4294967295" });
        #endregion
        #region Meta Information Property TDn
        /// <summary>
        /// Naming access marks tDn as the value the relative name is built from. Its length is
        /// bounded from 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        #endregion

        /// <summary>
        /// The naming template "rtfvEppBgpCtxPol-{[TDn]}" has the same shape as the string MakeRn
        /// formats. The property list holds all seven property meta entries declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpRtEppBgpCtxPol", "bgpRtEppBgpCtxPol", "rtfvEppBgpCtxPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-ext-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Naming value, set either by the two-argument constructor or by the tDn attribute during
        /// load.
        /// </summary>
        private string tDn;

        private const uint FLD_MASK0 = 15u;
        static Dictionary<string, int> fieldIndex;
    }
}
