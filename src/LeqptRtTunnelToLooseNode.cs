/*
 * Holds a read-only object named by a target DN whose target class metadata lists tunnelIf, and
 * carries an extra tSKey value. LoadFromXml reads attributes into fields, collects unknown names
 * in xtraProperty, and then loads nested elements as children built by ClassFactory. WriteXml
 * writes all eight attributes only when the option is All, and then delegates children to
 * childWriteXml. MakeRn builds the relative name from tDn using the same template that Meta
 * declares, so tDn must be set for a meaningful name.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class LeqptRtTunnelToLooseNode : ManagedObject
    {
        /// <summary>
        /// Lists admin, the same name given to Meta in its second string array.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Expected format is a date, T, hh:mm:ss, then an optional three-digit fraction and an
        /// optional +hh:mm offset, with defaultValue and never also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The one ReadWrite property; values like deleted or created,modified fit its
        /// comma-separated pattern of at most three words.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists defaultValue, tunnelIf and unspecified as the named values for the target class.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "tunnelIf", "unspecified"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only Naming property; MakeRn wraps its value in brackets after
        /// rttunnelTunnelToLooseNode-.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Read-only like the other non-naming properties, and set only from the tSKey attribute.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming template rttunnelTunnelToLooseNode-{[TDn]} matches MakeRn, and the list has
        /// eight entries, one per property meta above, including TSKey.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LeqptRtTunnelToLooseNode", "leqptRtTunnelToLooseNode", "rttunnelTunnelToLooseNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[]
                                                                                                                                                                                                                          {
                                                                                                                                                                                                                              DnMeta,
                                                                                                                                                                                                                              LcOwnMeta,
                                                                                                                                                                                                                              ModTsMeta,
                                                                                                                                                                                                                              RnMeta,
                                                                                                                                                                                                                              StatusMeta,
                                                                                                                                                                                                                              TClMeta,
                                                                                                                                                                                                                              TDnMeta,
                                                                                                                                                                                                                              TSKeyMeta,
                                                                                                                                                                                                                              });
        /// <summary>
        /// No field has a setter, so outside the constructors only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private string tSKey;

        /// <summary>
        /// Only the low four bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        public LeqptRtTunnelToLooseNode() {}
        /// <summary>
        /// Points the object at its parent and registers it there, so pMo must not be null.
        /// </summary>
        public LeqptRtTunnelToLooseNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to the parent, then keeps tDn so MakeRn can build the name without a load.
        /// </summary>
        public LeqptRtTunnelToLooseNode(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Overwrites dirtyMask0 with the mask, so any other bits are dropped.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } } 

        public string LcOwn { get { return lcOwn; } } 

        public string ModTs { get { return modTs; } } 

        public string TCl { get { return tCl; } } 

        public string TDn { get { return tDn; } } 

        public string TSKey { get { return tSKey; } } 

        /// <summary>
        /// Only adds to the child list; mo's own parent link is left as it is.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Uses leqptRtTunnelToLooseNode as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "leqptRtTunnelToLooseNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, neither it nor its
            // children are written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for All; any other option emits a bare element that
            // wraps the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("lcOwn", lcOwn);
                w.WriteAttributeString("modTs", modTs);
                // An empty rn with a known dn writes the tail of dn. The regex counts [ and ] with
                // a balancing group and only accepts a slash when the count is zero, and greedy
                // matching strips up to the last such slash. So
                // a/b/rttunnelTunnelToLooseNode-[x/y] becomes rttunnelTunnelToLooseNode-[x/y], and
                // a dn with no unbracketed slash is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("tCl", tCl);
                w.WriteAttributeString("tDn", tDn);
                w.WriteAttributeString("tSKey", tSKey);
            }
            // Runs after the attributes, since an attribute can no longer be written once child
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Kept before the attribute loop, because on an attribute node IsEmptyElement reads
            // false.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    #region readattributes
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn          = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn       = r.Value;
                            break;
                        case "modTs":
                            this.modTs       = r.Value;
                            break;
                        case "rn":
                            // Uses the same fallback as WriteXml, but it depends on dn having been
                            // read already; an empty rn listed before dn stays empty.
                            this.rn          = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status      = r.Value;
                            break;
                        case "tCl":
                            this.tCl         = r.Value;
                            break;
                        case "tDn":
                            this.tDn         = r.Value;
                            break;
                        case "tSKey":
                            this.tSKey       = r.Value;
                            break;
                        default:
                            // Names not handled above are stored with a capitalized first letter,
                            // so xyz becomes Xyz.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    #endregion
                }
                catch {
                    // Any exception from the switch, such as one from Add, is handled by storing
                    // through the indexer, which overwrites instead of adding.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here, since there is no content and no end tag to read.
            if (isEmptyTag) return;
            while (r.Read()) {
                // The loop ends at this element's end tag, on the premise that each child's
                // LoadFromXml has consumed its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Skips everything except child elements, such as text and whitespace.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the type from the element name, and the child is added before
                // loading, so it remains listed even if its load throws.
                AciBase aciBase = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, tDn p/q yields rttunnelTunnelToLooseNode-[p/q], and a null tDn yields
            // rttunnelTunnelToLooseNode-[].
            return String.Format("rttunnelTunnelToLooseNode-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Always returns the fixed text None, whatever the object's fields hold.
            return String.Format("None");
        }
    }

}
