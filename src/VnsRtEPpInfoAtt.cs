/*
 * Models one read-only record loaded from XML, whose relative name embeds its tDn in square
 * brackets. LoadFromXml assigns attribute values to private fields, keeps unknown ones in
 * xtraProperty, and loads nested elements recursively as children. WriteXml outputs the fields and
 * then the children under the element name vnsRtEPpInfoAtt. MakeRn produces an rn from tDn alone,
 * whereas a loaded rn comes from the XML or from the tail of dn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
        public class VnsRtEPpInfoAtt : ManagedObject 
        {
                /// <summary>
                /// No setters exist, so these are filled by parsing, with tDn also settable through
                /// the two-argument constructor; otherwise they stay null.
                /// </summary>
                private string childAction;
                private string lcOwn;
                private string modTs;
                private string tCl;
                private string tDn;
                private const UInt32 FLD_MASK0 = 0xfu;

                public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
                /// <summary>
                /// Only values shaped like YYYY-MM-DDThh:mm:ss fit, optionally followed by three
                /// fractional digits and a +hh:mm offset; the fraction, if present, needs exactly
                /// three digits.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// Up to three comma-separated entries from created, modified and deleted are
                /// accepted, such as "deleted" or "created,modified,deleted".
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","unspecified","vnsEPgDef"}, new string[]{"0-4294967295"});
                /// <summary>
                /// Naming access matches the tDn slot in Meta's "rtePpInfoAtt-{[TDn]}" pattern,
                /// which MakeRn fills.
                /// </summary>
                public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});

                public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtEPpInfoAtt", "vnsRtEPpInfoAtt", "rtePpInfoAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[]{DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });


                /// <summary>
                /// Sets dirtyMask0 to the whole constant in one assignment instead of adding bits;
                /// IsDirty() is what WriteXml's Dirty mode then consults.
                /// </summary>
                public override void MarkDirty()
                {
                    dirtyMask0 = FLD_MASK0;
                }

                static Dictionary<string, int> propertyIndex;
                public VnsRtEPpInfoAtt()
                {
                }

                /// <summary>
                /// Records pMo as parent and then has pMo add this object; passing null throws at
                /// the AddManagedObject call.
                /// </summary>
                public VnsRtEPpInfoAtt(ManagedObject pMo)
                {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                }
                /// <summary>
                /// The parent link is made before tDn is assigned, so AddManagedObject runs while
                /// tDn is still null; tDn is set only once registration has finished.
                /// </summary>
                public VnsRtEPpInfoAtt(ManagedObject pMo, string tDn)
                {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                    this.tDn = tDn;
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
                /// Adds mo to child after casting it to AciBase, so a non-AciBase mo throws
                /// InvalidCastException. mo's parent is not changed here.
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                     this.child.Add((AciBase)mo);
                }
                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
                {
                     this.WriteXml(w, "vnsRtEPpInfoAtt",option);
                }
                /// <summary>
                /// With All, every attribute is emitted. With Dirty, a clean object writes nothing,
                /// and a dirty one writes an element without attributes. Any other value also
                /// writes no attributes. Children always receive the same option.
                /// </summary>
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
                {
                    if (option == WriteXmlOption.Dirty && !IsDirty())
                        return;
                    w.WriteStartElement(localName);
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("childAction", this.childAction);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("dn", this.dn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("lcOwn", this.lcOwn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("modTs", this.modTs);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        // An empty rn is derived from dn. For example, "p/rtePpInfoAtt-[q]" gives
                        // "rtePpInfoAtt-[q]". Slashes inside the bracketed target dn are kept.
                        w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("status", this.status);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("tCl", this.tCl);
                    }
                    if (option == WriteXmlOption.All)
                    {
                        w.WriteAttributeString("tDn", this.tDn);
                    }
                    // Must come after the attributes and before WriteEndElement so that the
                    // children nest inside this element's tags.
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
                }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken first because moving onto an attribute makes IsEmptyElement read false;
            // checking later would send a self-closing element into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                    try
                    {
                            // Attributes are handled in document order, and a later duplicate
                            // replaces an earlier value; names are matched exactly, so case
                            // variants fall to default.
                            switch (r.Name)
                            {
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
                                // An empty rn is rebuilt from dn only when dn appeared before it
                                // in this element. A dn containing no slash outside brackets, such
                                // as "rtePpInfoAtt-[a/b]", is returned unchanged as the rn.
                                case "rn":
                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                                    // Extra attributes are stored with their first character
                                    // capitalised.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                    }
                    catch {
                                   // Any exception from the switch body lands here; the value is
                                   // then stored through the indexer under the capitalised name,
                                   // and the remaining attributes are still read.
                                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // Nothing follows a self-closing tag, so returning avoids reading nodes that belong to
            // the parent.
            if (isEmptyElement) return;
            // Non-element nodes such as text are skipped. Each nested element is created by tag
            // name, appended to child and then made to load itself, consuming its subtree. That
            // leaves the loop to stop at this element's own end tag.
            while (r.Read())
            {
                                    if (r.NodeType == XmlNodeType.EndElement)
                                            return;
                                    if (r.NodeType != XmlNodeType.Element)
                                            continue;
                                    AciBase o = ClassFactory.CreateObject(r.Name);
                                    this.child.Add(o);
                                    o.LoadFromXml(r, Acihandle);
            }

        }

                /// <summary>
                /// Builds the rn from tDn alone: tDn "t" yields "rtePpInfoAtt-[t]", and a null tDn
                /// yields "rtePpInfoAtt-[]". The lowercase e matches Meta's pattern.
                /// </summary>
                public override string MakeRn() {
                    return string.Format("rtePpInfoAtt-[{0}]",tDn);
                }

                /// <summary>
                /// Returns "None" regardless of state; the format string has no placeholders, so
                /// nothing is substituted.
                /// </summary>
                public string MakePDn()
                {
                    return string.Format("None");
                }
        }
}
