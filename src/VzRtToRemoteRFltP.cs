/*
 * Holds one output-only relation object named by a target DN and converts it between XML and
 * memory. LoadFromXml copies known attributes into private fields and stores the rest in the
 * inherited extra-property collection. It then loops over nested elements, creating each through
 * ClassFactory and loading it with the same handle. WriteXml writes the element, writes attributes
 * only under WriteXmlOption.All, and writes the children afterwards. The static metadata describes
 * each property's XML name, access type and allowed values, and gives a name template that matches
 * the string MakeRn builds from tDn.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

        public class VzRtToRemoteRFltP : ManagedObject
        {
            /// <summary>
            /// No setters exist for these fields, so childAction, lcOwn, modTs and tCl change only
            /// through LoadFromXml.
            /// </summary>
            private string childAction;

            private string lcOwn;

            private string modTs;

            private string tCl;

            /// <summary>
            /// The naming value, set by the two-argument constructor or the tDn attribute and
            /// wrapped in brackets by MakeRn.
            /// </summary>
            private string tDn;

            /// <summary>
            /// Four low bits; MarkDirty writes this value into the inherited dirtyMask0 in one
            /// assignment.
            /// </summary>
            private const UInt32 FLD_MASK0 = 0xFu;

            /// <summary>
            /// A single empty-string entry, repeated as the privilege list inside Meta.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {
                    ""};

            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The allowed lcOwn values are listed here, but incoming attribute text is stored
            /// without being checked against them.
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
            /// The pattern describes year-month-day, T, hour 00-23, and minutes and seconds 00-59,
            /// with optional three-digit milliseconds and an optional plus-sign offset.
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
            /// Status is the one ReadWrite property; the pattern accepts up to three
            /// comma-separated words from created, modified and deleted.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "defaultValue", 
                            "fvPndgRFltPCont", 
                            "unspecified"
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// Naming access marks TDn as the value that fills {[TDn]} in the template inside Meta.
            /// </summary>
            public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The tag matches the default WriteXml name, the template rtfvToRemoteRFltP-{[TDn]}
            /// mirrors MakeRn, and the seven property metas appear in alphabetical order.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("VzRtToRemoteRFltP", "vzRtToRemoteRFltP", "rtfvToRemoteRFltP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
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
            /// Fields start null; MakeRn on a fresh object returns rtfvToRemoteRFltP-[], since a
            /// null argument formats as empty.
            /// </summary>
            public VzRtToRemoteRFltP() {
                }

            /// <summary>
            /// Sets the parent before registering with it; with a null pMo, the call to
            /// AddManagedObject throws a NullReferenceException.
            /// </summary>
            public VzRtToRemoteRFltP(ManagedObject pMo) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                }

            /// <summary>
            /// Registers with the parent first and assigns tDn afterwards.
            /// </summary>
            public VzRtToRemoteRFltP(ManagedObject pMo, string tDn) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                    this.tDn = tDn;
                }

            /// <summary>
            /// Assignment, not OR: the previous dirtyMask0 value is discarded.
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
            /// Appends to the inherited child list without calling SetParentManagedObject, which
            /// the constructors do call.
            /// </summary>
            public void AddChild(ManagedObject mo) {
                    child.Add(mo);
                }

            public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
                    this.WriteXml(w, "vzRtToRemoteRFltP", option);
                }

            /// <summary>
            /// Under Dirty, a clean object writes nothing; any option other than All skips every
            /// attribute and leaves only the element and its children.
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
                            // If rn is empty and dn is set, rn comes from dn: balancing groups
                            // count [ and ], and the closing / must be outside all brackets, so
                            // the greedy prefix ends at the last top-level slash and is dropped.
                            // For example, uni/tn-a/r/rtfvToRemoteRFltP-[uni/tn-d/s] gives
                            // rtfvToRemoteRFltP-[uni/tn-d/s].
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
                    // Children must come after the attributes and before WriteEndElement, so that
                    // they nest inside this element and no attribute follows content.
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
                }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                    // Read while the reader is still on the element, because after
                    // MoveToNextAttribute the property reports false even for a self-closing tag.
                    bool empty = r.IsEmptyElement;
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
                                            // This uses dn only when dn appeared earlier in the
                                            // attribute order; otherwise an empty rn is kept as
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
                                            // Unrecognised names are stored upper-cased at the
                                            // first letter, so xyZ is stored as XyZ.
                                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                            break;
                                    }
                                }
                            catch (Exception) {
                                    // If Add throws, as on a repeated key, the indexer assigns the
                                    // value instead, so the last occurrence wins.
                                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                }
                        }
                    // Self-closing: nothing follows, so reading ends with the attributes.
                    if (empty) {
                            return ;
                        }
                    while (r.Read()) {
                            // Children consume their own end tags recursively, so this EndElement
                            // ends this object.
                            if (XmlNodeType.EndElement == r.NodeType) {
                                    return ;
                                }
                            if (XmlNodeType.Element != r.NodeType) {
                                    continue;
                                }
                            // The tag name selects the class through the factory; the child is
                            // listed before loading, so it stays even if its load throws.
                            AciBase childMo = ClassFactory.CreateObject(r.Name);
                            child.Add(childMo);
                            childMo.LoadFromXml(r, Acihandle);
                        }
                }

            /// <summary>
            /// tDn uni/tn-d/s gives rtfvToRemoteRFltP-[uni/tn-d/s], with no escaping of brackets
            /// inside tDn.
            /// </summary>
            public override string MakeRn() {
                    return string.Format("rtfvToRemoteRFltP-[{0}]", this.tDn);
                }

            /// <summary>
            /// Returns the constant None for every object, whatever its fields hold.
            /// </summary>
            public string MakePDn() {
                    return string.Format("{0}", "None");
                }
        }
}
