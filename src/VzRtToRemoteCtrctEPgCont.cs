/*
 * Holds one output-only relation object named by a target DN and converts it between XML and
 * memory. LoadFromXml copies known attributes into private fields and stores unknown ones in the
 * inherited extra-property collection. It then builds each nested element through ClassFactory and
 * loads it recursively with the same handle. WriteXml writes the element, writes attributes only
 * under WriteXmlOption.All, and writes the children last. The static metadata lists each
 * property's XML name, access type and allowed values, and its relative-name template matches the
 * string MakeRn builds from tDn.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

        public class VzRtToRemoteCtrctEPgCont : ManagedObject
        {
            /// <summary>
            /// None of these fields has a setter, so childAction, lcOwn, modTs and tCl get values
            /// only from LoadFromXml.
            /// </summary>
            private string childAction;

            private string lcOwn;

            private string modTs;

            private string tCl;

            /// <summary>
            /// tDn is the naming value: the two-argument constructor or the tDn attribute sets it,
            /// and MakeRn embeds it in the relative name.
            /// </summary>
            private string tDn;

            /// <summary>
            /// Sets the four low bits; MarkDirty copies this whole value into the inherited
            /// dirtyMask0.
            /// </summary>
            private const UInt32 FLD_MASK0 = 0xFu;

            public static string[] AccessPrivilege = new string[] {
                    "admin"};

            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The list names the values lcOwn may take, but LoadFromXml stores whatever the
            /// attribute holds without checking it against this list.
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
            /// The pattern describes a timestamp with a four-digit year, month 01-12, day 00-31,
            /// hour 00-23, and minutes and seconds 00-59, followed by optional three-digit
            /// milliseconds and an optional plus-sign offset.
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
            /// Status is the only ReadWrite property here; the pattern allows up to three
            /// comma-separated words from created, modified and deleted, such as created,modified.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                            "defaultValue", 
                            "fvPndgCont", 
                            "unspecified"
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// Only TDn has AccessType.Naming, which matches the {[TDn]} placeholder in the
            /// template inside Meta.
            /// </summary>
            public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"
                        });

            /// <summary>
            /// The XML tag equals the name WriteXml uses, the template
            /// rtfvToRemoteCtrctEPgCont-{[TDn]} mirrors MakeRn, and the array holds all seven
            /// property metas in alphabetical order.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("VzRtToRemoteCtrctEPgCont", "vzRtToRemoteCtrctEPgCont", "rtfvToRemoteCtrctEPgCont-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "admin"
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
            /// Leaves every field null until LoadFromXml fills it; MakeRn on such an object returns
            /// rtfvToRemoteCtrctEPgCont-[], because string.Format turns a null argument into an
            /// empty string.
            /// </summary>
            public VzRtToRemoteCtrctEPgCont() {
                }

            /// <summary>
            /// The parent is recorded before the object registers with it; pMo must not be null, or
            /// pMo.AddManagedObject throws a NullReferenceException.
            /// </summary>
            public VzRtToRemoteCtrctEPgCont(ManagedObject pMo) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                }

            /// <summary>
            /// Stores tDn only after registering with the parent, so the parent holds the object
            /// before its naming value is set.
            /// </summary>
            public VzRtToRemoteCtrctEPgCont(ManagedObject pMo, string tDn) {
                    this.SetParentManagedObject(pMo);
                    pMo.AddManagedObject(this);
                    this.tDn = tDn;
                }

            /// <summary>
            /// Assigns rather than combines, so any earlier content of dirtyMask0 is replaced by
            /// FLD_MASK0.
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
            /// Appends to the inherited child list without calling SetParentManagedObject, unlike
            /// the constructors, so the added object's parent link is not changed.
            /// </summary>
            public void AddChild(ManagedObject mo) {
                    child.Add(mo);
                }

            public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
                    this.WriteXml(w, "vzRtToRemoteCtrctEPgCont", option);
                }

            /// <summary>
            /// Under Dirty, a clean object writes nothing, not even an empty element; a dirty
            /// object under Dirty, or any option other than All, gets only the bare element and its
            /// children, because every attribute is guarded by option == All.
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
                            // When rn is empty and dn is set, rn is derived from dn: balancing
                            // groups count [ and ], and the match may end only at a / outside
                            // brackets, so the greedy prefix up to the last top-level slash is
                            // removed. For example,
                            // uni/tn-a/x/rtfvToRemoteCtrctEPgCont-[uni/tn-b/y] gives
                            // rtfvToRemoteCtrctEPgCont-[uni/tn-b/y].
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
                    // Children follow all attributes and come before WriteEndElement, because
                    // XmlWriter takes no attributes after content and the children must nest
                    // inside this element.
                    this.childWriteXml(w, option);
                    w.WriteEndElement();
                }

            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                    // Read before moving to the attributes, because IsEmptyElement reports false
                    // while the reader sits on an attribute, which would make a self-closing tag
                    // look as if it had content.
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
                                            // Derives rn from dn only if the dn attribute came
                                            // earlier; if rn comes before dn in the attribute
                                            // order, an empty rn stays empty.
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
                                            // Unknown names are stored with the first letter
                                            // upper-cased, so fooBar becomes FooBar.
                                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                            break;
                                    }
                                }
                            catch (Exception) {
                                    // If Add throws, for example because the key already exists,
                                    // the value is written through the indexer instead, so the
                                    // last value for that name is the one kept.
                                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                }
                        }
                    // A self-closing element has no children and no end tag, so reading stops
                    // after its attributes.
                    if (empty) {
                            return ;
                        }
                    while (r.Read()) {
                            // Each child reads up to its own end tag inside its recursive
                            // LoadFromXml, so the first EndElement seen at this level closes this
                            // element.
                            if (XmlNodeType.EndElement == r.NodeType) {
                                    return ;
                                }
                            if (XmlNodeType.Element != r.NodeType) {
                                    continue;
                                }
                            // The tag name chooses the class, and the child joins the list before
                            // it loads, so it stays attached even if its loading throws.
                            AciBase childMo = ClassFactory.CreateObject(r.Name);
                            child.Add(childMo);
                            childMo.LoadFromXml(r, Acihandle);
                        }
                }

            /// <summary>
            /// For example, tDn uni/tn-b/y gives rtfvToRemoteCtrctEPgCont-[uni/tn-b/y]; brackets
            /// inside tDn are not escaped.
            /// </summary>
            public override string MakeRn() {
                    return string.Format("rtfvToRemoteCtrctEPgCont-[{0}]", this.tDn);
                }

            /// <summary>
            /// Returns the constant None whatever the object's state; the format call adds nothing
            /// to it.
            /// </summary>
            public string MakePDn() {
                    return string.Format("{0}", "None");
                }
        }
}
