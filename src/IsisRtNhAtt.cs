/*
 * Holds one output-only object named by a target DN (tDn), with static metadata describing its six
 * properties and XML routines that move it in and out of an object tree. LoadFromXml fills the
 * string fields from attributes, keeps unknown attributes in xtraProperty, then recursively builds
 * children from nested elements. WriteXml emits the same attributes back and hands children to
 * childWriteXml. Fields have getters only, so their values come from the naming constructor or
 * LoadFromXml. MakeRn builds the relative name from tDn, while both XML paths can instead cut rn
 * out of dn when rn is blank.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class IsisRtNhAtt : ManagedObject
    {
        /// <summary>
        /// Same five privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3",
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
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, a T, a 24-hour hh:mm:ss
        /// time, an optional three-digit fraction and an optional +hh:mm offset.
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
        /// Status is the only read-write property here; the pattern allows up to three of created,
        /// modified or deleted joined by commas, such as "created,modified", and also matches an
        /// empty string.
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
                "isisRoute",
                "unspecified",
            },
            new string[] { "0-4294967295" }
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
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// The template "rtnhAtt-{[TDn]}" matches the bracketed form MakeRn produces, so changing
        /// one means changing the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsisRtNhAtt",
            "isisRtNhAtt",
            "rtnhAtt-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[]
            {
                "access-protocol-l3",
                "admin",
                "fabric-protocol-l3",
                "tenant-ext-protocol-l3",
                "tenant-protocol-l3",
            },
            new AciPropertyMeta[]
            {
                DnMeta, // Dn
                ModTsMeta, // ModTs
                RnMeta, // Rn
                StatusMeta, // Status
                TClMeta, // TCl
                TDnMeta, // TDn
            }
        );

        private string childAction;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Sets the four low bits, which MarkDirty copies whole into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) 0xf;

        public IsisRtNhAtt() { // default constructor
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent lists this object among
        /// its children.
        /// </summary>
        public IsisRtNhAtt(ManagedObject pMo) { // constructor with parent
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the only field MakeRn reads, so this is the constructor that yields a usable
        /// relative name.
        /// </summary>
        public IsisRtNhAtt(ManagedObject pMo, string tDn) { // constructor with naming property
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so every bit outside the low four is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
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
        /// Appends to child without setting a parent link, unlike the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisRtNhAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an unchanged object and its whole subtree are skipped; with any option
            // other than All, the element is still written but carries no attributes, only
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // When rn is blank and dn is set, the balancing-group pattern deletes everything up to
            // the last slash outside square brackets; for "sys/rtnhAtt-[a/b]", the slash inside
            // the brackets is ignored and "rtnhAtt-[a/b]" is written.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be read before moving onto attributes, because once the reader sits on an
            // attribute it no longer reports the element as empty.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;

                case "dn":
                    dn = r.Value;
                    break;

                case "modTs":
                    modTs = r.Value;
                    break;

                case "rn":
                    // This depends on attribute order: dn must already have been read, or a blank
                    // rn stays blank.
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
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
                } catch {
                    // An exception anywhere in the switch is swallowed, and the value is stored
                    // through the indexer instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would run into
            // the parent's content.
            if (empty) { return; }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                else if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name chooses the class through ClassFactory, and the child is added
                // before it loads its own attributes and descendants with the same handle.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A tDn of "x" gives "rtnhAtt-[x]", and a null tDn gives "rtnhAtt-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtnhAtt-[{0}]", tDn);
        }

        /// <summary>
        /// The format string has no placeholders, so the result is always the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
