/*
 * Holds a QoS custom policy that the client can only read: every property has a getter but no
 * setter, and values arrive only through LoadFromXml. LoadFromXml copies known attributes into
 * fields, stores unknown or failing attributes in xtraProperty, and then builds each child element
 * through ClassFactory, recursing into it. WriteXml turns the object back into an element. With
 * the All option it writes every known attribute; with Dirty it writes either nothing or an
 * element with no attributes followed by its children. Static meta objects describe each property
 * and the class itself, including the "qoscustom-{name}" template that MakeRn follows.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class QosCustomPolDef : ManagedObject {

        /// <summary>
        /// These privileges are the same two strings passed as the second array to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "tenant-qos"
        };

        /// <summary>
        /// Descr is read-write and takes up to 128 characters from the listed punctuation, letters
        /// and digits; the empty array means it has no named values.
        /// </summary>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// Dn and Rn are the only metas here built with the 0 and 256 arguments, and neither has a
        /// pattern; both are read-only.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// LcOwn has no pattern and is described only by the six named values.
        /// </summary>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null, new[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// ModTs is a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes and
        /// seconds, then an optional three-digit fraction and an optional +hh:mm offset; "never" is
        /// also listed as a named value.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {
            "defaultValue",
            "never"
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// Name is the naming property and fills the {name} slot of the rn template, so its pattern
        /// requires 1 to 64 characters. In QosDot1PClass, where Name is not a naming property, zero
        /// characters are allowed.
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// Status allows up to two "word," pairs and then an optional final word.
        /// "created,modified" and "deleted" both match, and so does the empty string because every
        /// part is optional.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new[] {
            "0-4294967295"
        });

        /// <summary>
        /// The second argument "qosCustomPolDef" is also the element name WriteXml uses. The first
        /// array names four classes, and the last lists all nine property metas. OutputOnly agrees
        /// with this class having no setters.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("QosCustomPolDef", "qosCustomPolDef", "qoscustom-{name}",
                    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] {
            "FaultDelegate",
            "QosDot1PClassDef",
            "QosDscpClassDef",
            "QosRsDefToCustomPol"
        }, new[] {
            "admin",
            "tenant-qos"

        }, new[] {
            DescrMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            OwnerKeyMeta,
            OwnerTagMeta,
            RnMeta,
            StatusMeta
        });

        /// <summary>
        /// Fields hold attribute strings exactly as read; nothing parses or checks them on load.
        /// </summary>
        private string childAction;

        private string descr;

        private string lcOwn;

        private string modTs;

        private string name;

        private string ownerKey;

        private string ownerTag;

        /// <summary>
        /// 0x0F sets the four low bits 0x1, 0x2, 0x4 and 0x8. No per-field bits lie above them
        /// because no property here can be set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0FU;

        public QosCustomPolDef() {
        }
        
        /// <summary>
        /// Links both ways: records pMo as the parent and adds this object to pMo's children. A
        /// null pMo makes the AddManagedObject call throw NullReferenceException.
        /// </summary>
        public QosCustomPolDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so afterwards the mask is exactly 0x0F whatever bits it
            // held before.
            this.dirtyMask0 = QosCustomPolDef.FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string Descr {
            get {
                return this.descr;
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

        public string Name {
            get {
                return this.name;
            }
        }

        public string OwnerKey {
            get {
                return this.ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return this.ownerTag;
            }
        }

        /// <summary>
        /// Only appends to the child list; unlike the pMo constructor, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "qosCustomPolDef", option);
        }

        /// <summary>
        /// Every attribute below is gated on option == All. A Dirty write that passes the first
        /// check therefore emits the element with no attributes, while childWriteXml still receives
        /// the option, so each child applies its own rule.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning here skips the start element as well, so no children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", this.descr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("name", this.name);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing groups
                // track bracket depth, and the greedy match ends at the last "/" outside brackets,
                // so everything up to and including that "/" is removed. For example,
                // "uni/tn-a/qoscustom-gold" gives "qoscustom-gold", and "uni/x-[a/b]" gives
                // "x-[a/b]". With no top-level "/", dn is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element, and leaves it on the matching
        /// end element unless the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // Only a dn read earlier in the loop can be used here, so an empty rn
                            // is derived only when the dn attribute comes before it.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Add throws if the key is already present; the catch below then
                            // overwrites the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The raw value is kept in xtraProperty rather than the exception ending the
                    // whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(empty) {
                return;
            }
            // Returns at the first EndElement, which is this element's own end tag, because each
            // child's load consumes its own subtree. Text, whitespace and other non-element nodes
            // are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads, so it stays there even if its
                // own load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            // Follows the Meta template. Name "gold" gives "qoscustom-gold"; a null Name formats
            // as empty and gives "qoscustom-".
            return string.Format("qoscustom-{0}", Name);
        }

        public string MakePDn() {
            // The format string has no placeholders, so the result is always the text "None".
            return string.Format("None");
        }
    }
}
