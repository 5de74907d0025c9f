/*
 * Models an output-only object identified by a target DN (tDn), together with a lifecycle-owner
 * value (lcOwn), and serializes it to and from XML. Static property metadata and Meta describe the
 * seven attributes, the naming template and the two privileges. LoadFromXml reads attributes into
 * private strings, routes unknown names to xtraProperty and then descends into nested elements,
 * creating each child through ClassFactory. WriteXml writes the attributes back in a fixed order
 * and lets childWriteXml append the children. The relative name is either formatted from tDn by
 * MakeRn or, on both XML paths, recovered from dn when rn is empty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IsisRtPodPGrpIsisDomP : ManagedObject
    {
        /// <summary>
        /// These two privileges are repeated verbatim in Meta's privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "admin",
            "fabric-protocol-l3",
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
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// LcOwn is read-only and lists six named constants; its value arrives only through the
        /// "lcOwn" attribute and is written back only when every attribute is requested.
        /// </summary>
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
                "resolveOnBehalf",
            },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The timestamp pattern requires yyyy-mm-ddThh:mm:ss, allowing day 00–31, and permits a
        /// three-digit fraction and a +hh:mm offset, each optional.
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
                "never",
            },
            new string[] { "0-4294967295" }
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
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Of the seven properties, only Status is ReadWrite; up to three comma-joined words from
        /// created, modified and deleted match, and so does an empty value.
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
            new string[] { "0-4294967295" }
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
            new string[] {
                "defaultValue",
                "fabricPodPGrp",
                "unspecified",
            },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// tDn is the naming property and fills the brackets of the relative name.
        /// </summary>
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
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The template "rtfabricPodPGrpIsisDomP-{[TDn]}" must agree with the string MakeRn
        /// formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsisRtPodPGrpIsisDomP",
            "isisRtPodPGrpIsisDomP",
            "rtfabricPodPGrpIsisDomP-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[]
            {
                "admin",
                "fabric-protocol-l3",
            },
            new AciPropertyMeta[]
            {
                DnMeta, // Dn
                LcOwnMeta, // LcOwn
                ModTsMeta, // ModTs
                RnMeta, // Rn
                StatusMeta, // Status
                TClMeta, // TCl
                TDnMeta, // TDn
            }
        );

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// 0xf covers bits 0–3 only; MarkDirty writes exactly this value.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) 0xf;

        public IsisRtPodPGrpIsisDomP() { // default constructor
        }

        /// <summary>
        /// The parent records this object, and this object records the parent, before any field is
        /// set.
        /// </summary>
        public IsisRtPodPGrpIsisDomP(ManagedObject pMo) { // constructor with parent
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Besides linking to the parent, this stores the naming value that MakeRn later reads.
        /// </summary>
        public IsisRtPodPGrpIsisDomP(ManagedObject pMo, string tDn) { // constructor with naming property
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// The mask is replaced, not combined, so dirty flags above bit 3 are dropped.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        /// <summary>
        /// Only the child list changes here; the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates with the class's own tag name; the other overload lets a caller choose the
        /// tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisRtPodPGrpIsisDomP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing, children included; under any option
            // except All, the element is written bare, and only childWriteXml adds content.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // For "pod-1/rtfabricPodPGrpIsisDomP-[a/b]" with an empty rn, the slash inside
            // brackets keeps bracket depth above zero, so only "pod-1/" is removed and
            // "rtfabricPodPGrpIsisDomP-[a/b]" is emitted.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // The emptiness flag has to be captured while the reader is still on the element; on
            // an attribute node it reads false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Names are matched exactly, so differently cased names such as "TDn" reach the
            // default branch.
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
                    // A blank rn is rebuilt from dn only if a dn attribute came earlier in the
                    // element; otherwise an empty string is stored.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    // The stored key is the attribute name passed through Utils.FirstCharUpper,
                    // not the raw name.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
                } catch {
                    // If the switch throws for an attribute, the value is written through the
                    // indexer instead, and the loop moves to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }

            // A self-closing element has no content to read, so returning here keeps the reader
            // from consuming the parent's remaining nodes.
            if (empty) { return; }
            while (r.Read()) {
                // The first end tag met at this level finishes the load; text, comments and other
                // non-element nodes are passed over.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                else if (r.NodeType != XmlNodeType.Element) { continue; }

                // The child is created from its tag name and listed before it reads its own
                // subtree with the same handle.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// With tDn "x", this yields "rtfabricPodPGrpIsisDomP-[x]"; a null tDn leaves empty
        /// brackets.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfabricPodPGrpIsisDomP-[{0}]", tDn);
        }

        /// <summary>
        /// No placeholders appear in the format, so this always returns "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
