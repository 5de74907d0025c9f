/*
 * Holds one read-only record loaded from XML, whose relative name is built from its tDn. An
 * instance is either created under a parent, optionally with tDn, or filled by LoadFromXml.
 * LoadFromXml reads attributes into private fields and hands nested elements to
 * ClassFactory-created children. WriteXml writes the fields back and then the children. MakeRn
 * rebuilds the relative name from tDn in the shape of Meta's naming pattern, while the rn field is
 * either loaded or derived from dn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
        public class VnsRtEPgDefToLIf : ManagedObject 
        {
                /// <summary>
                /// Only LoadFromXml assigns these, except tDn, which the third constructor can also
                /// set; a parent-only construction leaves every one of them null.
                /// </summary>
                private string childAction;
                private string lcOwn;
                private string modTs;
                private string tCl;
                private string tDn;
                private const UInt32 FLD_MASK0 = 0xfu;

                public static string[] AccessPrivilege = {"admin","nw-svc-device"};
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
                /// <summary>
                /// Timestamps look like YYYY-MM-DDThh:mm:ss with an optional .fff fraction and an
                /// optional +hh:mm offset; a negative offset does not fit the offset group.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});
                /// <summary>
                /// The pattern allows zero to three of created, modified and deleted separated by
                /// commas, for example "modified" or "created,deleted".
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
                public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[]{"defaultValue","unspecified","vnsEPgDef"}, new string[]{"0-4294967295"});
                /// <summary>
                /// Marked Naming, which matches the {[TDn]} slot in Meta's rn pattern and the value
                /// MakeRn places between the brackets.
                /// </summary>
                public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,0u,256u,null, new string[]{}, new string[]{"0-4294967295"});

                public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtEPgDefToLIf", "vnsRtEPgDefToLIf", "rtEPgDefToLIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","nw-svc-device"}, new AciPropertyMeta[]{DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });


                /// <summary>
                /// Assigns the full constant mask and discards whatever dirtyMask0 held; WriteXml
                /// checks IsDirty() before writing anything in Dirty mode.
                /// </summary>
                public override void MarkDirty()
                {
                    dirtyMask0 = FLD_MASK0;
                }

                static Dictionary<string, int> propertyIndex;
                public VnsRtEPgDefToLIf()
                {
                }

                /// <summary>
                /// Registers with pMo in two steps: it sets the parent, then adds itself to pMo.
                /// pMo must be non-null, or the second step throws.
                /// </summary>
                public VnsRtEPgDefToLIf(ManagedObject pMo)
                {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                }
                /// <summary>
                /// tDn is stored only after AddManagedObject returns, so during that call the
                /// object still has a null tDn and MakeRn would give "rtEPgDefToLIf-[]".
                /// </summary>
                public VnsRtEPgDefToLIf(ManagedObject pMo, string tDn)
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
                /// Casts mo to AciBase, throwing InvalidCastException if it is not one, and appends
                /// it; mo's parent link is left as it was.
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                     this.child.Add((AciBase)mo);
                }
                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
                {
                     this.WriteXml(w, "vnsRtEPgDefToLIf",option);
                }
                /// <summary>
                /// Attributes are written only for WriteXmlOption.All. Under Dirty, a clean object
                /// is skipped whole and a dirty one gets an element with no attributes. Children
                /// are still written with the option passed in.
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
                        // An empty rn falls back to the last dn segment. For example,
                        // "a/b/rtEPgDefToLIf-[t]" gives "rtEPgDefToLIf-[t]".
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
                    // Children come after every attribute, since an XmlWriter cannot add
                    // attributes to an element once child content has started.
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
                }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element: on an attribute node
            // IsEmptyElement is false, so reading it after the loop would miss a self-closing tag.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                    try
                    {
                            // A repeated attribute name overwrites the earlier value. The match is
                            // case-sensitive, so an attribute spelled "TDn" goes to the default
                            // branch, not the tDn field.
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
                                // The dn fallback applies only if dn was read earlier in this
                                // element, so attribute order decides it. Brackets protect inner
                                // slashes: "a/rtEPgDefToLIf-[b/c]" yields "rtEPgDefToLIf-[b/c]",
                                // because the slash inside the brackets is at depth one and cannot
                                // end the match.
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
                                    // Unrecognised attributes go to xtraProperty under a name with
                                    // its first character capitalised.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }
                    }
                    catch {
                                   // Reached when anything in the try throws; the indexer form
                                   // stores the value under the same capitalised key and lets the
                                   // loop move on to the next attribute.
                                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // A self-closing tag has no children or end tag, and continuing would read past this
            // element into the parent's content.
            if (isEmptyElement) return;
            // Each turn advances one node. Elements become children through ClassFactory, keyed by
            // tag name, and each is added before it loads, so child follows document order. The
            // first end tag reached closes this element, because each child reads its own subtree
            // up to its own end tag.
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
                /// Rebuilds rn from tDn to match Meta's pattern: tDn "x" gives "rtEPgDefToLIf-[x]",
                /// and a null tDn gives "rtEPgDefToLIf-[]". Brackets inside tDn are inserted as
                /// they are.
                /// </summary>
                public override string MakeRn() {
                    return string.Format("rtEPgDefToLIf-[{0}]",tDn);
                }

                /// <summary>
                /// Gives the constant text "None", independent of dn, tDn or parent.
                /// </summary>
                public string MakePDn()
                {
                    return string.Format("None");
                }
        }
}
