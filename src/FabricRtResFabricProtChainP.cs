/*
 * Represents one output-only managed object kept in XML form, carrying a target dn and class, an
 * owner value, a modification timestamp and a status next to the inherited dn and rn. Reading
 * copies each attribute into its field, sends unknown ones to xtraProperty, and then builds and
 * recursively loads a ClassFactory object for every nested element. Writing emits the element, its
 * attributes when the option is All, and the children inside it. The static property metas and
 * Meta describe the properties, with admin as the only privilege.
 */
namespace Calranex.Aci
{
    using System;
    using System.Web;
    using System.Xml;
    using System.Xml.Schema;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    
    
    /// <summary>
    /// Its own fields are read-only from outside, so only LoadFromXml sets them, consistent with
    /// the OutputOnly access type in Meta.
    /// </summary>
    public class FabricRtResFabricProtChainP : ManagedObject
    {
        /// <summary>
        /// Each stays null until LoadFromXml reads its attribute, and WriteXml emits it as stored.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// Binary 1111 means the four low bits are set; MarkDirty writes this as the complete dirty
        /// mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public FabricRtResFabricProtChainP()
        {
        }

        /// <summary>
        /// The parent is set on this object before the parent adds it, so the back link exists when
        /// registration happens.
        /// </summary>
        public FabricRtResFabricProtChainP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This overwrites the mask outright, leaving exactly the four FLD_MASK0 bits set.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {
                "admin"};

        /// <summary>
        /// Dn, Rn and TDn supply 0 and 256 where the other properties supply null, and every meta
        /// ends with the same single range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {
                            "0-4294967295"});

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
                            "resolveOnBehalf"},
            new string[] {
                            "0-4294967295"});

        /// <summary>
        /// The expected shape is a four-digit year, month 01-12, day 00-31, a T, hour 00-23,
        /// minutes and seconds 00-59, an optional three-digit fraction and an optional plus-sign
        /// offset. LoadFromXml stores modTs without applying it.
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
                            "never"},
            new string[] {
                            "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {
                            "0-4294967295"});

        /// <summary>
        /// Status alone is ReadWrite. Its pattern allows up to three comma-joined words from
        /// created, modified and deleted, for example modified,deleted.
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
            new string[] {},
            new string[] {
                            "0-4294967295"});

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
                            "fabricInst",
                            "unspecified"},
            new string[] {
                            "0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {
                            "0-4294967295"});

        /// <summary>
        /// This lists the seven property metas in alphabetical order of their XML names, with
        /// OutputOnly access and admin as the single privilege, as in AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FabricRtResFabricProtChainP",
            "fabricRtResFabricProtChainP",
            "rtresFabricProtChainP",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {
                            "admin"},
            new AciPropertyMeta[] {
                            DnMeta,
                            LcOwnMeta,
                            ModTsMeta,
                            RnMeta,
                            StatusMeta,
                            TClMeta,
                            TDnMeta});

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// This adds to the inherited child list but, unlike the pMo constructor, sets no parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// This forwards with the XML element name that Meta also records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRtResFabricProtChainP", option);
        }

        /// <summary>
        /// A clean object under the Dirty option writes nothing at all, including its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            // All attributes below require option All, so any other option yields an element
            // carrying only its children.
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
                // If rn is empty and dn is set, rn becomes dn minus its longest prefix that ends
                // in a slash lying outside square brackets, found with balancing groups that count
                // bracket depth. For example a/b/c-[x/y] gives c-[x/y]; a dn lacking such a slash
                // is used whole.
                w.WriteAttributeString(
                    "rn",
                    ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : this.rn));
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
            // Children go out before WriteEndElement so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read first, then child elements until this element's end tag, where the
        /// reader is left for a non-empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving to the attributes, because IsEmptyElement reports false
            // while the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before the children are built, and each child receives the same
            // handle.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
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
                        case "rn":
                            // Deriving rn from dn only works if dn came earlier among the
                            // attributes; otherwise an empty rn stays empty.
                            this.rn =
                                ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                                : r.Value);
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
                            // An unknown attribute goes into xtraProperty with its first character
                            // upper-cased, for example qux becomes Qux.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // An exception from any case above is caught here, and the indexer overwrites.
                    // If Add refuses a name already present, the later value is the one kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content to read, so continuing would consume nodes that
            // belong to the parent.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Because each child reads through its own end tag, the EndElement reached here
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes are passed over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name decides the class, and the child is appended before its own
                // attributes and subtree are read.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This always yields the literal None and does not build a parent dn from any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
