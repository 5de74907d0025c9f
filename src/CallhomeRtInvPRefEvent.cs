/*
 * Models one read-only relation record in a managed-object tree, named by the target distinguished
 * name in tDn, with static metadata for the class and its seven properties. Instances are filled
 * in one of two ways: a constructor attaches them to a parent, or LoadFromXml copies known
 * attributes into fields, keeps unknown ones in xtraProperty and builds nested children through
 * ClassFactory. WriteXml writes the object back as an element named callhomeRtInvPRefEvent, and
 * MakeRn derives its relative name from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
using System.ComponentModel.DataAnnotations;
    public class CallhomeRtInvPRefEvent : ManagedObject {
        /// <summary>
        /// These are exposed only through getters. Apart from the tDn constructor, LoadFromXml is
        /// the only code here that assigns them, so they stay null until a load.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty copies this into dirtyMask0; 15 is binary 1111, which sets the four lowest
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        public static string[] AccessPrivilege = new string[]
            {
                "admin"
            };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U,
            256U,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"
            },
            new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31, a T, hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset; it has no ^
        /// or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never"
            },
            new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0U,
            256U,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>
        /// Status is the only read-write property here. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "faultRelnHolder",
                "unspecified"
            },
            new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Naming access matches the {[TDn]} placeholder in the pattern of Meta and the bracketed
        /// value that MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0U,
            256U,
            null,
            new string[] {
            },
            new string[] {
            "0-4294967295"
            });

        /// <summary>
        /// Output-only class metadata; its relative-name pattern is rtfaultInvPRefEvent-{[TDn]} and
        /// its property list holds the seven entries above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CallhomeRtInvPRefEvent",
            "callhomeRtInvPRefEvent",
            "rtfaultInvPRefEvent-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
            },
            new string[] {
            "admin"
            },
            new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

        public CallhomeRtInvPRefEvent() {}
        /// <summary>
        /// Sets the parent link and then registers with the parent; a null pMo fails no later than
        /// the AddManagedObject call.
        /// </summary>
        public CallhomeRtInvPRefEvent(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is stored only after registration, and until it is set MakeRn yields an empty
        /// bracket.
        /// </summary>
        public CallhomeRtInvPRefEvent(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns rather than combines, so any earlier mask is replaced by all four bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string TCl {
            get { return tCl; }
        }

        public string TDn {
            get { return tDn; }
        }

        public void AddChild(ManagedObject mo) { 
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "callhomeRtInvPRefEvent", option);
        }

        /// <summary>
        /// In Dirty mode a clean object writes nothing, children included; otherwise the element
        /// and its children are always written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is gated on All, so any other option, Dirty included, writes the
            // element without attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is cut from dn. The balancing groups count [
                // and ], so only the last slash outside brackets ends the removed prefix. For dn
                // uni/home/rtfaultInvPRefEvent-[uni/a/b] this writes
                // rtfaultInvPRefEvent-[uni/a/b]; a dn without such a slash stays whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }

            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because once the reader sits on an attribute IsEmptyElement no
            // longer describes the element.
            bool _isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, so an empty rn is rebuilt from dn only when the
            // dn attribute came earlier.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unknown names are stored under the key that Utils.FirstCharUpper
                            // builds from the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If a step above throws, the attribute is written to xtraProperty through the
                    // indexer instead, and loading goes on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading further would consume the parent's
            // following nodes and its end tag.
            if (_isEmpty) {
                return;
            }
            // The loop stops at the first end tag met at this level; text, whitespace and comment
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class. The child joins the collection before it loads
                // its own attributes and children with the same handle.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For tDn uni/a this gives rtfaultInvPRefEvent-[uni/a]; a null tDn gives
        /// rtfaultInvPRefEvent-[].
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfaultInvPRefEvent-[{0}]", tDn);
        }

        /// <summary>
        /// Always returns the literal None, whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
