/*
 * Holds a record of BGP peer error and reset events and moves it to and from XML. LoadFromXml
 * reads the element's attributes into private fields and builds nested elements into child objects
 * through ClassFactory. WriteXml writes the same attributes back under a "bgpPeerEvents" element,
 * followed by the children. The properties have only getters, so LoadFromXml is the only code here
 * that sets them. The inherited dn, rn, status, child list, xtraProperty and dirtyMask0 are the
 * state that LoadFromXml, WriteXml and MarkDirty share, and the static metadata at the end
 * describes each attribute.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class BgpPeerEvents : ManagedObject
    {
        /// <summary>
        /// The value 15 sets the low four bits (binary 1111). MarkDirty copies it into dirtyMask0
        /// as a whole; no code here sets a single bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves the object without a parent, with every field at its default until LoadFromXml
        /// fills it.
        /// </summary>
        public BgpPeerEvents() {}
        /// <summary>
        /// Links this object to its parent first, then adds it to the parent's own collection, so
        /// both directions of the link exist once construction ends. The call is made on pMo, so a
        /// null parent cannot be used.
        /// </summary>
        public BgpPeerEvents(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the whole mask rather than adding bits to it. Any earlier mask state is
        /// overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        /// <summary>
        /// This is protected internal, so unlike the other values it can be read only inside the
        /// assembly or from subclasses.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        private string lastErrDataRsvd;
        /// <summary>
        /// Like every property below, this has only a getter. The value changes only when
        /// LoadFromXml reads the matching attribute.
        /// </summary>
        public string LastErrDataRsvd {
            get { return this.lastErrDataRsvd; }
        }

        private string lastErrDataSent;
        public string LastErrDataSent {
            get { return this.lastErrDataSent; }
        }

        /// <summary>
        /// This is stored as a byte, so LoadFromXml can accept only 0 to 255 for it. Larger or
        /// non-numeric text ends up in xtraProperty instead.
        /// </summary>
        private byte lastErrLenRsvd;
        public byte LastErrLenRsvd {
            get { return this.lastErrLenRsvd; }
        }

        private byte lastErrLenSent;
        public byte LastErrLenSent {
            get { return this.lastErrLenSent; }
        }

        /// <summary>
        /// This is stored as a uint, so the attribute text must parse as a 32-bit unsigned integer.
        /// </summary>
        private uint lastErrValRsvd;
        public uint LastErrValRsvd {
            get { return this.lastErrValRsvd; }
        }

        private uint lastErrValSent;
        public uint LastErrValSent {
            get { return this.lastErrValSent; }
        }

        private string majErrRstRsvd;
        public string MajErrRstRsvd {
            get { return this.majErrRstRsvd; }
        }

        private string majErrRstSent;
        public string MajErrRstSent {
            get { return this.majErrRstSent; }
        }

        private string minErrRstRsvd;
        public string MinErrRstRsvd {
            get { return this.minErrRstRsvd; }
        }

        private string minErrRstSent;
        public string MinErrRstSent {
            get { return this.minErrRstSent; }
        }

        private string modTs;
        public string ModTs {
            get { return this.modTs; }
        }

        private string monPolDn;
        public string MonPolDn {
            get { return this.monPolDn; }
        }

        private string rstRsvdTs;
        public string RstRsvdTs {
            get { return this.rstRsvdTs; }
        }

        private string rstSentTs;
        public string RstSentTs {
            get { return this.rstSentTs; }
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent. The constructor
        /// that takes a parent does set it.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        ///<param name="option">Write Xml options</param>
        ///<param name="w">The <code>XmlWriter</code> to write to.</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name, so output always uses the "bgpPeerEvents" tag that Meta also
            // records.
            WriteXml(w, "bgpPeerEvents", option);
        }

        /// <summary>
        ///<param name="w">The <code>XmlWriter</code> to write to.</param>
        ///<param name="option">Write Xml options</param>
        ///<param name="localName">local name</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option on a clean object, nothing is written at all, not even the
            // element or its children. Every attribute below is guarded by option == All, so for a
            // dirty object under Dirty, or for any option other than All, the element is written
            // with no attributes and only its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastErrDataRsvd", lastErrDataRsvd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastErrDataSent", lastErrDataSent);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture, so a byte of 12 is written as "12"
                // and reads back through XmlConvert.ToByte.
                w.WriteAttributeString("lastErrLenRsvd", XmlConvert.ToString(lastErrLenRsvd));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastErrLenSent", XmlConvert.ToString(lastErrLenSent));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastErrValRsvd", XmlConvert.ToString(lastErrValRsvd));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastErrValSent", XmlConvert.ToString(lastErrValSent));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("majErrRstRsvd", majErrRstRsvd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("majErrRstSent", majErrRstSent);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minErrRstRsvd", minErrRstRsvd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minErrRstSent", minErrRstSent);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken from the text after the last slash
                // of dn. For example, "a/b/ev" gives "ev". The pattern strips everything up to the
                // final '/'.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rstRsvdTs", rstRsvdTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rstSentTs", rstSentTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children are written before the end tag, so each one nests inside this element. Each
            // child gets the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            AciBase child;
            // This must be read before the attribute loop. Once the reader moves onto an
            // attribute, IsEmptyElement reports false, and a self-closing element would then be
            // taken as having content.
            bool IsEmpty = r.IsEmptyElement;
            // Stores the handle before any child is built. The same handle is then passed down to
            // each child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and each one overwrites the field it
            // names. If a name repeats, the last value wins.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastErrDataRsvd":
                            this.lastErrDataRsvd = r.Value;
                            break;
                        case "lastErrDataSent":
                            this.lastErrDataSent = r.Value;
                            break;
                        case "lastErrLenRsvd":
                            // XmlConvert.ToByte throws on text above 255 or on non-digits. The
                            // catch below then keeps the raw text, and the field keeps its earlier
                            // value.
                            this.lastErrLenRsvd = XmlConvert.ToByte(r.Value);
                            break;
                        case "lastErrLenSent":
                            this.lastErrLenSent = XmlConvert.ToByte(r.Value);
                            break;
                        case "lastErrValRsvd":
                            this.lastErrValRsvd = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lastErrValSent":
                            this.lastErrValSent = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "majErrRstRsvd":
                            this.majErrRstRsvd = r.Value;
                            break;
                        case "majErrRstSent":
                            this.majErrRstSent = r.Value;
                            break;
                        case "minErrRstRsvd":
                            this.minErrRstRsvd = r.Value;
                            break;
                        case "minErrRstSent":
                            this.minErrRstSent = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rn":
                            // This uses whatever dn holds at this moment, so the derivation works
                            // only if the dn attribute came earlier in the element. WriteXml
                            // writes dn before rn. The balancing group d counts open square
                            // brackets, so a slash inside brackets is not a split point. For
                            // example, "a/b/[x/y]" yields "[x/y]", because the prefix before the
                            // inner slash still has an open bracket.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rstRsvdTs":
                            this.rstRsvdTs = r.Value;
                            break;
                        case "rstSentTs":
                            this.rstSentTs = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Any attribute without a field of its own is kept under its name with
                            // the first letter made upper case, so it is not lost. WriteXml does
                            // not write these back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure from the try. For example, lastErrLenRsvd="300"
                    // overflows ToByte, so xtraProperty["LastErrLenRsvd"] becomes "300" and the
                    // field stays 0 on a new object. This uses the indexer assignment instead of
                    // Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so the reader is left on
            // its last attribute.
            if (IsEmpty) return;
            // Returns at the first EndElement seen. Each child is expected to consume its own
            // subtree through its own end tag, as this method does, so that EndElement is this
            // element's. Text, whitespace and comments are skipped by the next check.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the object type. The child is added to the list before it
                // loads, so it is present even if its loading stops partway.
                child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed relative name "ev", the same rn that Meta records. Every object of
        /// this type gets this name, whatever its field values.
        /// </summary>
        public override string MakeRn()
        {
            return "ev";
        }

        /// <summary>
        /// string.Format with no arguments returns the text unchanged, so the result is always the
        /// literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// These five names match the privilege list given to Meta below. They are separate arrays,
        /// so a change to one does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3"
        };

        #region Mo Meta
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name that WriteXml
        /// and LoadFromXml use, along with the field's type. Every property here is marked ReadOnly
        /// except Status.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastErrDataRsvdMeta = new AciPropertyMeta("LastErrDataRsvd", "lastErrDataRsvd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastErrDataSentMeta = new AciPropertyMeta("LastErrDataSent", "lastErrDataSent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastErrLenRsvdMeta = new AciPropertyMeta("LastErrLenRsvd", "lastErrLenRsvd", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastErrLenSentMeta = new AciPropertyMeta("LastErrLenSent", "lastErrLenSent", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastErrValRsvdMeta = new AciPropertyMeta("LastErrValRsvd", "lastErrValRsvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastErrValSentMeta = new AciPropertyMeta("LastErrValSent", "lastErrValSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists the fifteen allowed text values for the major reset reason. The Rsvd and Sent
        /// metas carry identical lists, and the Sent meta follows on the next line.
        /// </summary>
        public static readonly AciPropertyMeta MajErrRstRsvdMeta = new AciPropertyMeta("MajErrRstRsvd", "majErrRstRsvd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cap-msg-err", "cease-err", "dyn-cap-no-buf", "fd-ioctl-err", "fd-read-err", "fsm-err", "hdr-err", "hold-timer-exp", "none", "open-msg-err", "peer-close-sess-err", "process-restart-err", "rcvd-dup-conn-req", "rcvd-notif-err", "upd-msg-err"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MajErrRstSentMeta = new AciPropertyMeta("MajErrRstSent", "majErrRstSent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"cap-msg-err", "cease-err", "dyn-cap-no-buf", "fd-ioctl-err", "fd-read-err", "fsm-err", "hdr-err", "hold-timer-exp", "none", "open-msg-err", "peer-close-sess-err", "process-restart-err", "rcvd-dup-conn-req", "rcvd-notif-err", "upd-msg-err"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists the allowed minor reset reasons. The same list is repeated for the Sent meta on
        /// the next line, so the two must be kept equal by hand.
        /// </summary>
        public static readonly AciPropertyMeta MinErrRstRsvdMeta = new AciPropertyMeta("MinErrRstRsvd", "minErrRstRsvd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"admin-shut", "af-cfg-chg", "as-loop-err", "attr-flags-err", "attr-len-err", "auth-err", "bad-as-path", "bad-cap-val", "bad-holdtime", "bad-msg-len", "bad-msg-type", "bad-peer-as", "bad-peer-rtrid", "confed-id-chg", "confed-membership-change", "conn-coll-resolution", "conn-not-synced", "conn-rej", "dyn-cap-cfg-chg", "gr-cfg-chg", "invalid-cap-len", "invalid-nh-attr", "invalid-nw-field", "invalid-origin-attr", "localas-chg", "malformed-attr-list", "max-pfx-count-err", "missing-wellknown-attr", "none", "opt-attr-err", "other-cfg-chg", "out-of-rsrc", "passive-neighbor-cfg-chg", "peer-decfg", "rr-cfg-chg", "rtrid-cfg-chg", "session-cleared", "soft-recfg-chg", "ttl-cfg-chg", "ttl-security-cfg-chg", "unknown-cap-err", "unknown-cease-err", "unknown-msg-hdr-err", "unknown-open-hdr-err", "unknown-seq-num", "unknown-update-hdr-err", "unrecognized-wellknown-attr", "unspecified-cap-msg-err", "unspecified-cease-err", "unspecified-msg-hdr-err", "unspecified-open-err", "unspecified-update-err", "unsupp-cap", "unsupp-cap-code", "unsupp-opt-param", "unsupp-version", "updatesrc-if-chg"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MinErrRstSentMeta = new AciPropertyMeta("MinErrRstSent", "minErrRstSent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"admin-shut", "af-cfg-chg", "as-loop-err", "attr-flags-err", "attr-len-err", "auth-err", "bad-as-path", "bad-cap-val", "bad-holdtime", "bad-msg-len", "bad-msg-type", "bad-peer-as", "bad-peer-rtrid", "confed-id-chg", "confed-membership-change", "conn-coll-resolution", "conn-not-synced", "conn-rej", "dyn-cap-cfg-chg", "gr-cfg-chg", "invalid-cap-len", "invalid-nh-attr", "invalid-nw-field", "invalid-origin-attr", "localas-chg", "malformed-attr-list", "max-pfx-count-err", "missing-wellknown-attr", "none", "opt-attr-err", "other-cfg-chg", "out-of-rsrc", "passive-neighbor-cfg-chg", "peer-decfg", "rr-cfg-chg", "rtrid-cfg-chg", "session-cleared", "soft-recfg-chg", "ttl-cfg-chg", "ttl-security-cfg-chg", "unknown-cap-err", "unknown-cease-err", "unknown-msg-hdr-err", "unknown-open-hdr-err", "unknown-seq-num", "unknown-update-hdr-err", "unrecognized-wellknown-attr", "unspecified-cap-msg-err", "unspecified-cease-err", "unspecified-msg-hdr-err", "unspecified-open-err", "unspecified-update-err", "unsupp-cap", "unsupp-cap-code", "unsupp-opt-param", "unsupp-version", "updatesrc-if-chg"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern requires a four-digit year, month 01 to 12, day 00 to 31, then T, hour 00 to
        /// 23, minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset
        /// may follow. This meta also lists the texts "defaultValue" and "never", which the reset
        /// timestamp metas do not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RstRsvdTsMeta = new AciPropertyMeta("RstRsvdTs", "rstRsvdTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RstSentTsMeta = new AciPropertyMeta("RstSentTs", "rstSentTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// This is the only ReadWrite property. The pattern allows up to two comma-ended words and
        /// then one optional word. For example, "created,modified" matches as "created," plus
        /// "modified". Because every part is optional, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Combines the class name, the XML tag "bgpPeerEvents", the rn "ev", the same five
        /// privileges and all seventeen property metas in attribute order. The type is marked
        /// OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpPeerEvents", "bgpPeerEvents", "ev", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[]{DnMeta, LastErrDataRsvdMeta, LastErrDataSentMeta, LastErrLenRsvdMeta, LastErrLenSentMeta, LastErrValRsvdMeta, LastErrValSentMeta, MajErrRstRsvdMeta, MajErrRstSentMeta, MinErrRstRsvdMeta, MinErrRstSentMeta, ModTsMeta, MonPolDnMeta, RnMeta, RstRsvdTsMeta, RstSentTsMeta, StatusMeta});
        #endregion
    }
}
