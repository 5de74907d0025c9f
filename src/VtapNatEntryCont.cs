/*
 * Models a read-only container object that converts to and from an XML element named
 * vtapNatEntryCont. It holds childAction, lcOwn and modTs, plus the dn, rn and status it inherits.
 * LoadFromXml copies known attributes into fields and keeps unknown ones in xtraProperty. It then
 * creates each nested element through ClassFactory and loads it recursively until the container's
 * end tag. WriteXml does the reverse: it writes attributes and then passes the children to
 * childWriteXml. Static metadata records the property rules, the access privileges and the class
 * names.
 */
using System;
using System.Linq;
using System.Xml;
namespace Calranex.Aci {
    public class VtapNatEntryCont : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// Has the four low bits set, and MarkDirty copies all of them into dirtyMask0 at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;
        public VtapNatEntryCont()
        {
        }
        
        /// <summary>
        /// Links the object in both directions: it records the parent and registers itself with the
        /// parent. pMo must not be null, because its AddManagedObject is called.
        /// </summary>
        public VtapNatEntryCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction { get {
            return this.childAction;
        }
        }
        public string LcOwn { get {
            return this.lcOwn;
        }
        }
        public string ModTs { get {
            return this.modTs;
        }
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "vtapNatEntryCont", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option All, so any other option writes an element that
            // holds only the output of childWriteXml.
            if (option == (WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == (WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == (WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == (WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == (WriteXmlOption.All)) {
                // When rn is empty and dn is set, rn is derived from dn. The regex removes the
                // longest prefix that ends in a slash lying outside square brackets. For example,
                // dn "uni/infra/natentrycont" gives "natentrycont", and "a/b[x/y]/c" gives "c".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == (WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This is read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    string _localName = r.Name;
                    switch (_localName) {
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
                            // The fallback uses whatever dn has been read so far. If the rn
                            // attribute comes before dn, the raw empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // When the switch throws, for example because Add fails, the value is stored
                    // by indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // nodes that follow it.
            if (isEmpty)
                return ;
            // Text and whitespace nodes are skipped. Each child's LoadFromXml, like this one,
            // returns after its own end tag, so the next EndElement seen here closes this
            // container.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    AciBase vtapEntry = ClassFactory.CreateObject(r.Name);
                    child.Add(vtapEntry);
                    vtapEntry.LoadFromXml(r, Acihandle);
                }
                else if (r.NodeType == XmlNodeType.EndElement)
                    return ;
            }
        }
        
        /// <summary>
        /// Always returns "uni/infra", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/infra");
        }
        
        static public string[] AccessPrivilege = new string[] {
            "access-connectivity-l1",
            "admin",
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[] {
            }, new string[] {
                "0-4294967295",
            });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.UInt32?), default(System.UInt32?), null, new string[] {
                        "defaultValue",
                        "implicit",
                        "local",
                        "policy",
                        "replica",
                        "resolveOnBehalf",
            }, new string[] {
                "0-4294967295",
            });
        /// <summary>
        /// Accepts timestamps such as 2000-01-31T23:59:59.123+05:30, where the milliseconds and the
        /// offset are optional. "never" is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.UInt32?), default(System.UInt32?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue",
                        "never",
            }, new string[] {
                "0-4294967295",
            });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-joined
        /// words, such as "created,modified", and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.UInt32?), default(System.UInt32?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295",
                });
        /// <summary>
        /// The third name, natentrycont, matches the rn that the regex derives from a dn ending in
        /// that segment.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VtapNatEntryCont", "vtapNatEntryCont", "natentrycont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                "VtapNatEntry",
            }, new string[] {
                "access-connectivity-l1",
                "admin",
            }, new AciPropertyMeta[] {
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
            });
    }
}
