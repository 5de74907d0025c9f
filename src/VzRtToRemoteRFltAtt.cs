/*
 * Holds one output-only relation object named by a target DN and converts it between XML and
 * memory. LoadFromXml fills the private fields from known attributes and keeps unknown ones in the
 * inherited extra-property collection. It then creates each nested element through ClassFactory
 * and loads it recursively with the same handle. WriteXml writes the element, writes attributes
 * only under WriteXmlOption.All, and writes the children last. The static metadata lists each
 * property's XML name, access type and allowed values, and its name template matches the string
 * MakeRn builds from tDn.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

        public class VzRtToRemoteRFltAtt : ManagedObject
        {
            /// <summary>
            /// These fields have no setters; childAction, lcOwn, modTs and tCl are filled only by
            /// LoadFromXml.
            /// </summary>
            private string childAction;

            private string lcOwn;

            private string modTs;

            private string tCl;

            /// <summary>
            /// The naming value: it is set by the two-argument constructor or by the tDn attribute,
            /// and MakeRn places it inside the brackets of the relative name.
            /// </summary>
            private string tDn;

            /// <summary>
            /// The four low bits are set; MarkDirty assigns this whole value to the inherited
            /// dirtyMask0.
            /// </summary>
            private const UInt32 FLD_MASK0 = 0xFu;

            /// <summary>
            /// Holds a single empty-string entry, and Meta repeats the same one-entry list.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {
                    ""};

            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The listed values are what lcOwn may hold, but LoadFromXml keeps any attribute text
            /// without checking it against the list.
            /// </summary>
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "defaultValue", 
                            "implicit", 
                            "local", 
                            "policy", 
                            "replica", 
                            "resolveOnBehalf"
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The pattern describes a four-digit year, month 01-12, day 00-31, T, hour 00-23, and
            /// minutes and seconds 00-59, then optional three-digit milliseconds and an optional
            /// plus-sign offset.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                            "defaultValue", 
                            "never"
                        }, new string[] {
                            "0-4294967295"
                        });

            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The only ReadWrite property here; the pattern allows up to three comma-separated
            /// words from created, modified and deleted.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "defaultValue", 
                            "fvRemotePolHolder", 
                            "unspecified"
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The only property with AccessType.Naming, which fills the {[TDn]} slot in the
            /// template inside Meta.
            /// </summary>
            public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The tag matches the name WriteXml writes, the template rtfvToRemoteRFltAtt-{[TDn]}
            /// mirrors MakeRn, and all seven property metas are listed alphabetically.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("VzRtToRemoteRFltAtt", "vzRtToRemoteRFltAtt", "rtfvToRemoteRFltAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        ""
                    }, new AciPropertyMeta[] {
                        DnMeta, 
                        LcOwnMeta, 
                        ModTsMeta, 
                        RnMeta, 
                        StatusMeta, 
                        TClMeta, 
                        TDnMeta
                    });

            /// <summary>
            /// All fields stay null until LoadFromXml runs; MakeRn then gives
            /// rtfvToRemoteRFltAtt-[], because a null argument formats as empty.
            /// </summary>
            public VzRtToRemoteRFltAtt() {
                }

            /// <summary>
            /// The parent link is set first, then the object adds itself to the parent; a null pMo
            /// makes the AddManagedObject call throw a NullReferenceException.
            /// </summary>
            public VzRtToRemoteRFltAtt(ManagedObject pMo) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                }

            /// <summary>
            /// tDn is stored only after registration, so the parent already holds the object while
            /// its naming value is still null.
            /// </summary>
            public VzRtToRemoteRFltAtt(ManagedObject pMo, string tDn) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                    this.tDn = tDn;
                }

            /// <summary>
            /// Overwrites dirtyMask0 instead of combining bits, so its earlier value is lost.
            /// </summary>
            public override void MarkDirty() {
                    this.dirtyMask0 = FLD_MASK0;
                }

            protected internal string ChildAction { get { return this.childAction; } }

            public string LcOwn { get { return this.lcOwn; } }

            public string ModTs { get { return this.modTs; } }

            public string TCl { get { return this.tCl; } }

            public string TDn { get { return this.tDn; } }

            /// <summary>
            /// Adds to the inherited child list directly; unlike the constructors, it does not call
            /// SetParentManagedObject on the added object.
            /// </summary>
            public void AddChild(ManagedObject mo) {
                    child.Add(mo);
                }

            public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
                    this.WriteXml(w, "vzRtToRemoteRFltAtt", option);
                }

            /// <summary>
            /// Under Dirty, a clean object produces no output at all; under any option other than
            /// All, each attribute is skipped and only the bare element with its children is
            /// written.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
                    if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                            return ;
                        }
                    w.WriteStartElement(localName);
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("childAction", this.childAction);
                        }
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("dn", this.dn);
                        }
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("lcOwn", this.lcOwn);
                        }
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("modTs", this.modTs);
                        }
                    if (option == WriteXmlOption.All) {
                            // An empty rn with a non-empty dn is rebuilt from dn: balancing groups
                            // track [ and ], and the final / must sit at bracket depth zero, so
                            // everything up to the last top-level slash is removed. For example,
                            // uni/tn-a/p/rtfvToRemoteRFltAtt-[uni/tn-c/q] yields
                            // rtfvToRemoteRFltAtt-[uni/tn-c/q].
                            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                        }
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("status", this.status);
                        }
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("tCl", this.tCl);
                        }
                    if (option == WriteXmlOption.All) {
                            w.WriteAttributeString("tDn", this.tDn);
                        }
                    // Children are written after the attributes and before the end tag, because
                    // XmlWriter takes no attributes once content starts and the children must nest
                    // inside this element.
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
                }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                    // Taken before the attribute walk, because on an attribute node IsEmptyElement
                    // is false and a self-closing tag would then be read as having content.
                    bool empty = r.IsEmptyElement;
                    // The same handle is passed to every child that the loop below loads.
                    this.SetHandle(Acihandle);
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
                                            // Falls back to dn only if dn was read earlier in
                                            // attribute order; an empty rn that comes first stays
                                            // empty.
                                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                                            // Unknown attributes are keyed with the first
                                            // character upper-cased, so abcDef becomes AbcDef.
                                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                            break;
                                    }
                                }
                            catch (Exception) {
                                    // When Add throws, for example on a key already present, the
                                    // indexer stores the value instead, so a later value replaces
                                    // an earlier one.
                                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                }
                        }
                    // A self-closing element has no children or end tag to consume.
                    if (empty) {
                            return ;
                        }
                    while (r.Read()) {
                            // Nested children read their own end tags in their recursive
                            // LoadFromXml, so the EndElement met at this level belongs to this
                            // element.
                            if (XmlNodeType.EndElement == r.NodeType) {
                                    return ;
                                }
                            // Text, whitespace and comment nodes between children are ignored.
                            if (XmlNodeType.Element != r.NodeType) {
                                    continue;
                                }
                            // The class comes from the tag name; the child is added before it
                            // loads, so it remains in the list even if its loading fails.
                            AciBase childMo = ClassFactory.CreateObject(r.Name);
                            child.Add(childMo);
                            childMo.LoadFromXml(r, Acihandle);
                        }
                }

            /// <summary>
            /// tDn uni/tn-c/q gives rtfvToRemoteRFltAtt-[uni/tn-c/q]; brackets within tDn are
            /// inserted as they are.
            /// </summary>
            public override string MakeRn() {
                    return string.Format("rtfvToRemoteRFltAtt-[{0}]", this.tDn);
                }

            /// <summary>
            /// Always returns the fixed text None, independent of tDn or dn.
            /// </summary>
            public string MakePDn() {
                    return string.Format("{0}", "None");
                }
        }
}
