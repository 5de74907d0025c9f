/*
 * Models one qosRtCustQosPol object whose name is built from a target dn, tDn. LoadFromXml fills
 * the private fields from XML attributes, keeps unknown ones in xtraProperty and loads child
 * elements through ClassFactory. WriteXml writes them back and delegates children to
 * childWriteXml. MakeRn wraps tDn in brackets, and the constructor that takes tDn is the only
 * place outside LoadFromXml that sets a field.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class QosRtCustQosPol : ManagedObject
    {
        /// <summary>
        /// Raw attribute strings. Apart from the tDn constructor, they are set only by LoadFromXml
        /// and stay null until then.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Binary 1111; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public QosRtCustQosPol()
        {
        }

        /// <summary>
        /// Links the object to pMo both ways; a null pMo throws NullReferenceException.
        /// </summary>
        public QosRtCustQosPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets tDn after registering with pMo. The name MakeRn builds therefore depends on tDn,
        /// and a null tDn gives "rtfvCustQosPol-[]".
        /// </summary>
        public QosRtCustQosPol(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than OR-ing, so only the FLD_MASK0 bits remain set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        /// <summary>
        /// Non-AciBase objects throw InvalidCastException; null is added as is, and mo's parent is
        /// not set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "qosRtCustQosPol", option);
        }

        /// <summary>
        /// Attributes are written only for All. Dirty skips a clean object entirely and writes a
        /// dirty one as a bare element, still passing Dirty to its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            // Because brackets are counted, a dn such as "a/b/rtfvCustQosPol-[c/d]" yields rn
            // "rtfvCustQosPol-[c/d]": the slash inside the brackets cannot end the match, so only
            // "a/b/" is removed.
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is taken from the last dn segment. The
                // pattern strips everything up to the final slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            // Kept after the attributes, since XmlWriter refuses attributes once child content
            // begins.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop, because IsEmptyElement is false on attribute nodes.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case  "childAction":
                            this.childAction = r.Value;
                            break;
                        case  "dn":
                            this.dn = r.Value;
                            break;
                        case  "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case  "modTs":
                            this.modTs = r.Value;
                            break;
                        case  "rn":
                            // Uses dn only if it was set earlier; an rn attribute that comes
                            // before dn keeps its empty value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case  "status":
                            this.status = r.Value;
                            break;
                        case  "tCl":
                            this.tCl = r.Value;
                            break;
                        case  "tDn":
                            this.tDn = r.Value;
                            break;
                        default :
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Any exception in the switch, even from a known case, sends the pair to
                    // xtraProperty through its indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // exit early if there are no child
            if (IsEmpty) return;

            // Stops at the first end tag, which is this element's own only because each child's
            // LoadFromXml also leaves the reader on that child's last node.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);

            }

        }

        /// <summary>
        /// For tDn "x/y" the result is "rtfvCustQosPol-[x/y]". The brackets keep the slashes in tDn
        /// from being cut off by the rn pattern above.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rtfvCustQosPol-[{0}]", tDn);
        }

        /// <summary>
        /// Always the literal "None", since the format has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        /// <summary>
        /// A separate, writable copy of Meta's privilege values.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-qos" };
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn",
                                "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0, 256,
                            null,
                            new string[] { },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn",
                                "lcOwn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                            new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamp shape with month 01 to 12, hour 00 to 23, an optional three-digit fraction and
        /// an optional '+' offset; never is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs",
                                "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] { "defaultValue", "never" },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn",
                                "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0, 256,
                            null,
                            new string[] { },
                            new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status",
                                "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            null,
                            null,
                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the two classes above, this target-class list names many classes rather than one.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl",
                                "tCl",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvEPg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "unspecified", "vnsEPpInfo" },
                            new string[] { "0-4294967295" });
        /// <summary>
        /// The only Naming entry in this class, matching its use in MakeRn and in the constructor.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn",
                                "tDn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.Naming,
                            0, 256,
                            null,
                            new string[] { },
                            new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument shows tDn in brackets, which is the same shape MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosRtCustQosPol",
                                                          "qosRtCustQosPol",
                                                          "rtfvCustQosPol-{[TDn]}",
                                                          _VersionMeta.Version102j,
                                                          AciMoMeta.AccessType.OutputOnly,
                                                          new string[] { },
                                                          new string[] { "admin", "tenant-qos" },
                                                          new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }

}
