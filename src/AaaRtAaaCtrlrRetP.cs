/*
 * Maps one aaaRtAaaCtrlrRetP XML element to an object and back. LoadFromXml copies the element's
 * attributes into private fields and the inherited dn, rn and status, then builds each nested
 * element through ClassFactory. WriteXml writes those attributes and then the children. MakeRn
 * builds the object's name from tDn, following the naming pattern stored in the static Meta.
 * Values are kept as the raw attribute strings; this class does no parsing or validation.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    public class AaaRtAaaCtrlrRetP : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xfu;

        ///<summary>
        ///constructor
        ///</summary>
        public AaaRtAaaCtrlrRetP(
            ) {
        }

        ///<summary>
        ///constructor
        ///</summary>
        public AaaRtAaaCtrlrRetP(
            ManagedObject pMo
            ) {
             // Links both ways: this object records pMo as its parent, and pMo adds this object to
             // its own collection. A null pMo throws, at the latest on the AddManagedObject call.
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
        }

        ///<summary>
        ///constructor
        ///</summary>
        public AaaRtAaaCtrlrRetP(
            ManagedObject pMo, 
                     string tDn
            ) {
             SetParentManagedObject(pMo);
             pMo.AddManagedObject(this);
                 // Only this constructor sets tDn up front. With the other constructors tDn stays
                 // null until LoadFromXml reads it, so MakeRn gives empty brackets until then.
                 this.tDn = tDn;
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf and any other bits in it
            // are cleared.
            dirtyMask0 = FLD_MASK0;
        }

#region Property
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }
#endregion

#region Child
        public void AddChild(
            ManagedObject mo            ) {
            child.Add(mo);
        }
#endregion

#region Write
        public override void WriteXml(
                XmlWriter w,
                WriteXmlOption option = WriteXmlOption.All
            ) {
             WriteXml(w, "aaaRtAaaCtrlrRetP", option);
        }

        public override void WriteXml(
                XmlWriter w,
                string localName,
                WriteXmlOption option = WriteXmlOption.All
            ) {
           // In Dirty mode a clean object writes nothing at all, not even its own element or any
           // child.
           if (option == WriteXmlOption.Dirty && !IsDirty())
               return;
            w.WriteStartElement(localName);
            // Attributes are written only for WriteXmlOption.All; any other option that reaches
            // this point writes the bare element around its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("lcOwn", this.lcOwn);
                w.WriteAttributeString("modTs", this.modTs);
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // outside square brackets. The balancing group d counts open brackets, and the
                // conditional rejects a slash while any bracket is still open. For example, dn
                // uni/controller/ifcaaaretp/rtfaultAaaCtrlrRetP-[uni/a/b] gives
                // rtfaultAaaCtrlrRetP-[uni/a/b]. If dn has no such slash, nothing matches and dn
                // is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", this.status);
                w.WriteAttributeString("tCl", this.tCl);
                w.WriteAttributeString("tDn", this.tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
#endregion

#region Read
        public override void LoadFromXml(
                XmlReader r,
                AciHandle Acihandle = null
            ) {
            // This must be read before moving onto the attributes, because IsEmptyElement reports
            // false on an attribute node. The flag is what keeps a self-closing element from
            // reading into the nodes that follow it.
            bool currNodeIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are handled in document order, so an empty rn that appears before dn
            // cannot be derived from dn and stays empty.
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
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If anything in the switch throws, the value is stored in xtraProperty by
                    // indexer assignment instead, and the loop goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would consume nodes that
            // belong to the parent.
            if (currNodeIsEmpty) return;
            while (r.Read()) {
                // Nested elements are handed to their own LoadFromXml, so the first end tag seen
                // at this level is taken as this element's close.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the type. The child joins the collection before its own
                // attributes and content are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child
                );
                child.LoadFromXml(r, Acihandle);
            }
        }
#endregion

        public override string MakeRn() {
            // The brackets allow tDn to contain slashes: tDn uni/a/b gives
            // rtfaultAaaCtrlrRetP-[uni/a/b], in line with the pattern in Meta. A null tDn gives
            // rtfaultAaaCtrlrRetP-[], because string.Format writes null as empty.
            return string.Format("rtfaultAaaCtrlrRetP-[{0}]", tDn);
        }

        public string MakePDn() {
            // The format has no placeholders, so the fixed path comes back unchanged whatever the
            // object's state.
            return string.Format("uni/controller/ifcaaaretp");
        }

#region Meta
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes
        /// and seconds 00-59, then an optional three-digit fraction and an optional +hh:mm offset.
        /// It has no ^ or $ anchors.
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
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as created,modified, and
        /// it also matches an empty string.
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
            new string[] { },
            new string[] {"0-4294967295"}
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue", "faultRelnHolder", "unspecified"},
            new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0,
            256,
            null,
            new string[] { },
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Links the class and element names used by WriteXml to the naming pattern MakeRn follows.
        /// The properties are listed in the same order as WriteXml's attributes, apart from
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "AaaRtAaaCtrlrRetP",
            "aaaRtAaaCtrlrRetP",
            "rtfaultAaaCtrlrRetP-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {
                "admin"
            },
            new AciPropertyMeta[] {
                DnMeta, 
                LcOwnMeta,
                ModTsMeta,
				RnMeta,
                StatusMeta,
                TClMeta,
                TDnMeta
            }
        );
#endregion

    }
}
