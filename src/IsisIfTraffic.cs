/*
 * Holds one read-only set of unsigned 32-bit packet counters, plus the strings dn, rn, status,
 * modTs and childAction, and moves them to and from XML. LoadFromXml fills the fields from the
 * attributes of one element and stores unknown or unparsable attributes in xtraProperty. It then
 * builds each child element through ClassFactory and lets that child read its own subtree.
 * WriteXml writes the same attributes under one element name, derives rn from dn when rn is empty,
 * and then passes the children to childWriteXml. The static meta fields describe each property and
 * the class as a whole; the privilege list appears both in AccessPrivilege and in Meta.
 */
using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci {
    using System.Dynamic;

    public class IsisIfTraffic : ManagedObject {
        /// <summary>
        /// Same five privilege strings that Meta receives, so a change to one list should be made
        /// to the other as well.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        #region ACI properties
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0; 0x0000000f sets the low four bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000fU;
        #endregion

        /// <summary>
        /// Leaves every counter at 0 and every string at null until LoadFromXml assigns them.
        /// </summary>
        public IsisIfTraffic() {
        }

        /// <summary>
        /// Links both ways: first records pMo as the parent, then registers this object among pMo's
        /// children. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public IsisIfTraffic(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits set there before are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Has no setter; childAction changes only when LoadFromXml reads a childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        private string childAction;
        /// <summary>
        /// Each counter below is exposed only through a getter. Its backing field is assigned only
        /// in LoadFromXml, so an object that has not been loaded reports 0 for all of them.
        /// </summary>
        public uint CsnpPktsAuthErr {
            get { return csnpPktsAuthErr; }
        }
        private uint csnpPktsAuthErr;
        public uint CsnpPktsMiscErr {
            get { return csnpPktsMiscErr; }
        }
        private uint csnpPktsMiscErr;
        public uint CsnpPktsRx {
            get { return csnpPktsRx; }
        }
        private uint csnpPktsRx;
        public uint CsnpPktsTx {
            get { return csnpPktsTx; }
        }
        private uint csnpPktsTx;
        public uint FastCsnpPktsRx {
            get { return fastCsnpPktsRx; }
        }
        private uint fastCsnpPktsRx;
        public uint FastLspPktsRx {
            get { return fastLspPktsRx; }
        }
        private uint fastLspPktsRx;
        public uint LanIIHPktsAuthErr {
            get { return lanIIHPktsAuthErr; }
        }
        private uint lanIIHPktsAuthErr;
        public uint LanIIHPktsMiscErr {
            get { return lanIIHPktsMiscErr; }
        }
        private uint lanIIHPktsMiscErr;
        public uint LanIIHPktsRx {
            get { return lanIIHPktsRx; }
        }
        private uint lanIIHPktsRx;
        public uint LanIIHPktsTx {
            get { return lanIIHPktsTx; }
        }
        private uint lanIIHPktsTx;
        public uint LspPktsAuthErr {
            get { return lspPktsAuthErr; }
        }
        private uint lspPktsAuthErr;
        public uint LspPktsMiscErr {
            get { return lspPktsMiscErr; }
        }
        private uint lspPktsMiscErr;
        public uint LspPktsRetx {
            get { return lspPktsRetx; }
        }
        private uint lspPktsRetx;
        public uint LspPktsRx {
            get { return lspPktsRx; }
        }
        private uint lspPktsRx;
        public uint LspPktsTx {
            get { return lspPktsTx; }
        }
        private uint lspPktsTx;
        /// <summary>
        /// Kept as the raw attribute text; nothing here parses or checks it against the ModTs
        /// pattern.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
        private string modTs;
        /// <summary>
        /// The two error counters here are read from and written to attribute names whose form
        /// differs from their field names. Those exact strings appear in WriteXml, LoadFromXml and
        /// the matching meta entries, so all of them must change together.
        /// </summary>
        public uint P2pIIHPktsAuthErr {
            get { return p2pIIHPktsAuthErr; }
        }
        private uint p2pIIHPktsAuthErr;
        public uint P2pIIHPktsMiscErr {
            get { return p2pIIHPktsMiscErr; }
        }
        private uint p2pIIHPktsMiscErr;
        public uint P2pIIHPktsRx {
            get { return p2pIIHPktsRx; }
        }
        private uint p2pIIHPktsRx;
        public uint P2pIIHPktsTx {
            get { return p2pIIHPktsTx; }
        }
        private uint p2pIIHPktsTx;
        public uint PsnpPktsAuthErr {
            get { return psnpPktsAuthErr; }
        }
        private uint psnpPktsAuthErr;
        public uint PsnpPktsMiscErr {
            get { return psnpPktsMiscErr; }
        }
        private uint psnpPktsMiscErr;
        public uint PsnpPktsRx {
            get { return psnpPktsRx; }
        }
        private uint psnpPktsRx;
        public uint PsnpPktsTx {
            get { return psnpPktsTx; }
        }
        private uint psnpPktsTx;



        // Add a managed child object
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase, and the child list
            // is then left unchanged.
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the element name isisIfTraffic; the overload below lets a caller choose another
        /// name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "isisIfTraffic", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, an object that is not dirty writes nothing at all: no
            // element and none of its children.
            if (option.Equals(WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for the All option. Under Dirty, a dirty object
            // therefore produces a bare element, and its children are still written by
            // childWriteXml with that same option.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert formats the uint as invariant decimal digits, for example 4294967295,
                // which XmlConvert.ToUInt32 in LoadFromXml reads back unchanged.
                w.WriteAttributeString("csnpPktsAuthErr", System.Xml.XmlConvert.ToString(this.csnpPktsAuthErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("csnpPktsMiscErr", System.Xml.XmlConvert.ToString(this.csnpPktsMiscErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("csnpPktsRx", System.Xml.XmlConvert.ToString(this.csnpPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("csnpPktsTx", System.Xml.XmlConvert.ToString(this.csnpPktsTx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fastCsnpPktsRx", System.Xml.XmlConvert.ToString(this.fastCsnpPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("fastLspPktsRx", System.Xml.XmlConvert.ToString(this.fastLspPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lanIIHPktsAuthErr", System.Xml.XmlConvert.ToString(this.lanIIHPktsAuthErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lanIIHPktsMiscErr", System.Xml.XmlConvert.ToString(this.lanIIHPktsMiscErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lanIIHPktsRx", System.Xml.XmlConvert.ToString(this.lanIIHPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lanIIHPktsTx", System.Xml.XmlConvert.ToString(this.lanIIHPktsTx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lspPktsAuthErr", System.Xml.XmlConvert.ToString(this.lspPktsAuthErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lspPktsMiscErr", System.Xml.XmlConvert.ToString(this.lspPktsMiscErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lspPktsRetx", System.Xml.XmlConvert.ToString(this.lspPktsRetx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lspPktsRx", System.Xml.XmlConvert.ToString(this.lspPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lspPktsTx", System.Xml.XmlConvert.ToString(this.lspPktsTx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // The attribute name here must match the case label in LoadFromXml, or the value
                // will land in xtraProperty on reload.
                w.WriteAttributeString("p2oEHQUqlnFietXwx", System.Xml.XmlConvert.ToString(this.p2pIIHPktsAuthErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("p2aLQVSbivReeaHet", System.Xml.XmlConvert.ToString(this.p2pIIHPktsMiscErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("p2pIIHPktsRx", System.Xml.XmlConvert.ToString(this.p2pIIHPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("p2pIIHPktsTx", System.Xml.XmlConvert.ToString(this.p2pIIHPktsTx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("psnpPktsAuthErr", System.Xml.XmlConvert.ToString(this.psnpPktsAuthErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("psnpPktsMiscErr", System.Xml.XmlConvert.ToString(this.psnpPktsMiscErr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("psnpPktsRx", System.Xml.XmlConvert.ToString(this.psnpPktsRx));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("psnpPktsTx", System.Xml.XmlConvert.ToString(this.psnpPktsTx));
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is set, the regex removes everything up to the last
                // slash that lies outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects any cut made inside a bracket. Example: dn
                // a/b-[x/y]/traffic gives traffic, because the slash inside [x/y] is at depth one
                // and cannot be the cut point.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // accepts attributes only before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child in the loop below.
            this.SetHandle(Acihandle);
            // Attributes may come in any order; each one is dispatched by name to its field.
            while (r.MoveToNextAttribute()) {
                // A parse failure in any case lands in the catch, which stores the raw text in
                // xtraProperty with indexer assignment and leaves the field at its previous value.
                // If the Add in the default branch throws, the catch stores the value the same
                // way.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "csnpPktsAuthErr":
                            // ToUInt32 accepts only 0 to 4294967295. Text such as -1, 4294967296
                            // or abc throws, and the raw string goes to xtraProperty under the
                            // converted name instead of into the field.
                            this.csnpPktsAuthErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "csnpPktsMiscErr":
                            this.csnpPktsMiscErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "csnpPktsRx":
                            this.csnpPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "csnpPktsTx":
                            this.csnpPktsTx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "fastCsnpPktsRx":
                            this.fastCsnpPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "fastLspPktsRx":
                            this.fastLspPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lanIIHPktsAuthErr":
                            this.lanIIHPktsAuthErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lanIIHPktsMiscErr":
                            this.lanIIHPktsMiscErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lanIIHPktsRx":
                            this.lanIIHPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lanIIHPktsTx":
                            this.lanIIHPktsTx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lspPktsAuthErr":
                            this.lspPktsAuthErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lspPktsMiscErr":
                            this.lspPktsMiscErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lspPktsRetx":
                            this.lspPktsRetx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lspPktsRx":
                            this.lspPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lspPktsTx":
                            this.lspPktsTx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        // Reads the same attribute name that WriteXml writes for
                        // p2pIIHPktsAuthErr.
                        case "p2oEHQUqlnFietXwx":
                            this.p2pIIHPktsAuthErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        // Reads the same attribute name that WriteXml writes for
                        // p2pIIHPktsMiscErr.
                        case "p2aLQVSbivReeaHet":
                            this.p2pIIHPktsMiscErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "p2pIIHPktsRx":
                            this.p2pIIHPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "p2pIIHPktsTx":
                            this.p2pIIHPktsTx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "psnpPktsAuthErr":
                            this.psnpPktsAuthErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "psnpPktsMiscErr":
                            this.psnpPktsMiscErr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "psnpPktsRx":
                            this.psnpPktsRx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "psnpPktsTx":
                            this.psnpPktsTx = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // An empty rn is derived from dn by the same regex as in WriteXml, but
                            // only if dn came earlier in the attribute order. If rn comes first,
                            // this.dn is still unset and the empty value is kept. Example: dn
                            // a/b-[x/y]/traffic read earlier gives rn traffic.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Any attribute name without a case of its own is kept as a string in
                            // xtraProperty, under the key that Utils.FirstCharUpper builds from
                            // the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no children and no end tag, so reading further here would
            // consume the parent's nodes.
            if (isEmpty) return;
            // Stops at the first EndElement reached at this level, which is this element's own
            // closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the child type from the element name. The child is added to
                // the list before it loads, so it stays in the list even if its load throws.
                AciBase acbCh = ClassFactory.CreateObject(r.Name);
                this.child.Add(acbCh);
                // The child reads its own attributes and subtree, including its end tag when it
                // has content, so the next Read here moves on to the following sibling.
                acbCh.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text None; no field is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #region Property meta

        /// <summary>
        /// Each counter entry declares type uint, read-only access, and the range string
        /// 0-4294967295, which covers the whole uint range.
        /// </summary>
        public static readonly AciPropertyMeta CsnpPktsAuthErrMeta = new AciPropertyMeta("CsnpPktsAuthErr", "csnpPktsAuthErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CsnpPktsMiscErrMeta = new AciPropertyMeta("CsnpPktsMiscErr", "csnpPktsMiscErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CsnpPktsRxMeta = new AciPropertyMeta("CsnpPktsRx", "csnpPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CsnpPktsTxMeta = new AciPropertyMeta("CsnpPktsTx", "csnpPktsTx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn pass 0 and 256 where the counter entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FastCsnpPktsRxMeta = new AciPropertyMeta("FastCsnpPktsRx", "fastCsnpPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FastLspPktsRxMeta = new AciPropertyMeta("FastLspPktsRx", "fastLspPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LanIIHPktsAuthErrMeta = new AciPropertyMeta("LanIIHPktsAuthErr", "lanIIHPktsAuthErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LanIIHPktsMiscErrMeta = new AciPropertyMeta("LanIIHPktsMiscErr", "lanIIHPktsMiscErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LanIIHPktsRxMeta = new AciPropertyMeta("LanIIHPktsRx", "lanIIHPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LanIIHPktsTxMeta = new AciPropertyMeta("LanIIHPktsTx", "lanIIHPktsTx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LspPktsAuthErrMeta = new AciPropertyMeta("LspPktsAuthErr", "lspPktsAuthErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LspPktsMiscErrMeta = new AciPropertyMeta("LspPktsMiscErr", "lspPktsMiscErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LspPktsRetxMeta = new AciPropertyMeta("LspPktsRetx", "lspPktsRetx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LspPktsRxMeta = new AciPropertyMeta("LspPktsRx", "lspPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LspPktsTxMeta = new AciPropertyMeta("LspPktsTx", "lspPktsTx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts year-month-dayThour:minute:second, with an optional three-digit
        /// fraction and an optional +hh:mm offset. Month is limited to 01-12, day to 00-31 and hour
        /// to 00-23. This entry also lists the strings defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The second name must stay identical to the attribute string used in WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta P2pIIHPktsAuthErrMeta = new AciPropertyMeta("P2pIIHPktsAuthErr", "p2oEHQUqlnFietXwx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta P2pIIHPktsMiscErrMeta = new AciPropertyMeta("P2pIIHPktsMiscErr", "p2aLQVSbivReeaHet", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta P2pIIHPktsRxMeta = new AciPropertyMeta("P2pIIHPktsRx", "p2pIIHPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta P2pIIHPktsTxMeta = new AciPropertyMeta("P2pIIHPktsTx", "p2pIIHPktsTx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PsnpPktsAuthErrMeta = new AciPropertyMeta("PsnpPktsAuthErr", "psnpPktsAuthErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PsnpPktsMiscErrMeta = new AciPropertyMeta("PsnpPktsMiscErr", "psnpPktsMiscErr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PsnpPktsRxMeta = new AciPropertyMeta("PsnpPktsRx", "psnpPktsRx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta PsnpPktsTxMeta = new AciPropertyMeta("PsnpPktsTx", "psnpPktsTx", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to two
        /// comma-terminated words from created, modified or deleted, followed by an optional last
        /// word, so created,modified and deleted both match.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        #endregion
        /// <summary>
        /// Bundles the class name, element name isisIfTraffic, the string traffic, output-only
        /// access, an empty subtree class list, the privilege list and every property meta above.
        /// ChildAction has no entry in that list.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("IsisIfTraffic", "isisIfTraffic", "traffic", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { /*targetSubtreeClasses*/ }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { IsisIfTraffic.CsnpPktsAuthErrMeta, IsisIfTraffic.CsnpPktsMiscErrMeta, IsisIfTraffic.CsnpPktsRxMeta, IsisIfTraffic.CsnpPktsTxMeta, IsisIfTraffic.DnMeta, IsisIfTraffic.FastCsnpPktsRxMeta, IsisIfTraffic.FastLspPktsRxMeta, IsisIfTraffic.LanIIHPktsAuthErrMeta, IsisIfTraffic.LanIIHPktsMiscErrMeta, IsisIfTraffic.LanIIHPktsRxMeta, IsisIfTraffic.LanIIHPktsTxMeta, IsisIfTraffic.LspPktsAuthErrMeta, IsisIfTraffic.LspPktsMiscErrMeta, IsisIfTraffic.LspPktsRetxMeta, IsisIfTraffic.LspPktsRxMeta, IsisIfTraffic.LspPktsTxMeta, IsisIfTraffic.ModTsMeta, IsisIfTraffic.P2pIIHPktsAuthErrMeta, IsisIfTraffic.P2pIIHPktsMiscErrMeta, IsisIfTraffic.P2pIIHPktsRxMeta, IsisIfTraffic.P2pIIHPktsTxMeta, IsisIfTraffic.PsnpPktsAuthErrMeta, IsisIfTraffic.PsnpPktsMiscErrMeta, IsisIfTraffic.PsnpPktsRxMeta, IsisIfTraffic.PsnpPktsTxMeta, IsisIfTraffic.RnMeta, IsisIfTraffic.StatusMeta
            });

    }
}
