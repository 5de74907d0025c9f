/*
 * Represents a read-only object identified by a target DN whose target class metadata lists
 * fvDyPathAtt, and converts it to and from XML. Loading takes attributes first, storing known ones
 * in fields and others in xtraProperty, then creates and loads one child per nested element until
 * its own end tag. Writing mirrors this, with the option deciding whether attributes appear and
 * whether the element is written at all. MakeRn and the Meta naming template both build the
 * relative name from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class LeqptRtLsNodeAtt : ManagedObject
    {
        /// <summary>
        /// The single admin entry matches the privilege array given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts forms such as a date, T, then hh:mm:ss with an optional .nnn
        /// fraction and an optional +hh:mm offset; hours run 00-23 and days 01-31.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property not marked ReadOnly or Naming; its pattern allows a comma-joined list
        /// of up to three words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Allowed named values for the target class are defaultValue, fvDyPathAtt and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvDyPathAtt", "unspecified"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked Naming because it supplies the bracketed part of the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Carries the naming template rtfvLsNodeAtt-{[TDn]}, matching MakeRn, and lists all seven
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LeqptRtLsNodeAtt", "leqptRtLsNodeAtt", "rtfvLsNodeAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[]
                                                                                                                                                                                                                      {
                                                                                                                                                                                                                          DnMeta,
                                                                                                                                                                                                                          LcOwnMeta,
                                                                                                                                                                                                                          ModTsMeta,
                                                                                                                                                                                                                          RnMeta,
                                                                                                                                                                                                                          StatusMeta,
                                                                                                                                                                                                                          TClMeta,
                                                                                                                                                                                                                          TDnMeta,
                                                                                                                                                                                                                          });
        /// <summary>
        /// Populated only by LoadFromXml, or for tDn by the two-argument constructor; all are
        /// exposed read-only.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Only the low four bits are set.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;

        public LeqptRtLsNodeAtt() {}
        /// <summary>
        /// Sets the parent link, then adds this object to the parent, so a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public LeqptRtLsNodeAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// After linking to the parent it keeps tDn, which later fixes the relative name
        /// rtfvLsNodeAtt-[tDn].
        /// </summary>
        public LeqptRtLsNodeAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Replaces dirtyMask0 wholesale with the mask instead of combining bits.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } } 

        public string LcOwn { get { return lcOwn; } } 

        public string ModTs { get { return modTs; } } 

        public string TCl { get { return tCl; } } 

        public string TDn { get { return tDn; } } 

        /// <summary>
        /// Adds mo to this object's children without giving mo a parent reference.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Writes under this class's element name, leqptRtLsNodeAtt.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "leqptRtLsNodeAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object skips its whole subtree when only dirty output is requested.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only the All option writes attributes; other options produce the tag, its children
            // and the end tag.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("lcOwn", lcOwn);
                w.WriteAttributeString("modTs", modTs);
                // An empty rn falls back to the last slash-separated segment of dn, for example
                // "p/q/rtfvLsNodeAtt-[t]" gives "rtfvLsNodeAtt-[t]"; a target DN containing
                // slashes is kept whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("tCl", tCl);
                w.WriteAttributeString("tDn", tDn);
            }
            // Child output follows the attributes, because attributes cannot be written once child
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, since once the reader sits on an
            // attribute IsEmptyElement is false.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, so a dn attribute is available to the rn
            // case only when it came earlier.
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
                            // If rn precedes dn in the element, dn is still unset here and an
                            // empty rn is kept as empty.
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
                        default:
                            // Names outside the switch are kept as extras, with a leading capital,
                            // for example tag becoming Tag.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    #endregion
                }
                catch {
                    // Catches any failure in the switch, including from Add, and writes the value
                    // through the indexer, so the value last read wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing tag, which has no children and no end tag to wait for.
            if (isEmptyTag) return;
            while (r.Read()) {
                // Returns on the first end tag, which belongs to this element as long as each
                // child reads up to and including its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Non-element nodes such as text or whitespace are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The class is chosen by element name; the child is listed before it loads, so a
                // child whose load throws is still in child.
                AciBase aciBase = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Example: tDn p/q gives rtfvLsNodeAtt-[p/q]; a null tDn gives rtfvLsNodeAtt-[].
            return String.Format("rtfvLsNodeAtt-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Returns the literal None and does not depend on any field.
            return String.Format("None");
        }
    }

}
