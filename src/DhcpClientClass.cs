/*
 * Holds a read-only object with four string fields plus inherited dn, rn and status. It fills them
 * from XML attributes, builds nested child objects through ClassFactory and recurses into them,
 * and writes them back as one XML element with children nested inside. Static metadata describes
 * each property and the naming pattern that MakeRn follows. MarkDirty flags every tracked field so
 * that a Dirty-option write is not skipped.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class DhcpClientClass : ManagedObject
    {
        #region children
        #endregion
        #region Naming Rule Properties
        #endregion
        #region private members
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Low four bits set (0xF is binary 1111), so MarkDirty flags four field bits in one
        /// assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        #endregion
        #region TypeCollection
        #endregion
        #region Constructors
        public DhcpClientClass()
        {
        }
        /// <summary>
        /// Links both ways: it records the parent, then registers this object in the parent's
        /// collection. A null pMo fails by the AddManagedObject call at the latest.
        /// </summary>
        public DhcpClientClass(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Query Processing
        #endregion
        #region Operations
        #endregion
        #region Methods
        /// <summary>
        /// Replaces dirtyMask0 outright rather than OR-ing into it, so any earlier partial mask is
        /// overwritten with all four bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #region Accessed Properties
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        #endregion
        #region Children
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }
        #endregion
        #region Writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dhcpClientClass", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing dirty, nothing is written, not even children. With Dirty and
            // something dirty, every attribute below is skipped because each needs All, so only
            // the bare element and its children are emitted.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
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
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived by deleting everything up to the
                // last slash that is not inside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a slash while one is open. For example,
                // "uni/tn-a/class-x" gives "class-x", and "pod-1/node-[a/b]" gives "node-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before WriteEndElement so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Loader
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop: once the reader sits on an attribute, IsEmptyElement
            // returns false, so checking later would wrongly enter the child loop.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        case "name":
                            this.name = r.Value;
                        break;
                        case "rn":
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element; otherwise dn is still unset here and the empty value is
                            // kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        default:
                            // Unknown attributes are kept in xtraProperty, keyed by the name
                            // passed through Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, for example Add on a key already present,
                    // the indexer stores the value instead, so a repeated attribute overwrites the
                    // earlier one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Whitespace, text and comments are skipped. Each child element is created from its
            // tag name, added, then loaded with the same handle and consumes its own subtree. The
            // first EndElement reached here is therefore this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region Naming Defintions
        /// <summary>
        /// Follows Meta's "class-{name}" pattern; a name of "c1" gives "class-c1", and a null name
        /// gives "class-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("class-{0}",this.name);
        }
        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object holds.
            return string.Format("None");
        }
        #endregion
        #region AccessPrivilege
        /// <summary>
        /// Same five privileges as the second argument of Meta; the two arrays are separate, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        #endregion
        #region TypeDefs

        #endregion
        #region PropertyMeta
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
            },
            new string[] {"0-4294967295"}
        );

        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never"
            },
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The only Naming property. The pattern allows 1 to 16 characters from letters, digits,
        /// '-', '.', ':' and '_', and this value is what MakeRn puts after "class-".
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The only ReadWrite property. The pattern accepts up to three comma-separated entries
        /// from created, modified and deleted, such as "created,modified" or an empty string.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Ties the naming pattern, the child class list, the privileges and all six property metas
        /// together; its property array must list every meta declared above.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("DhcpClientClass", "dhcpClientClass", "class-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcpRsAllowedPools" },
            new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
        );
        #endregion
        #region private static
        private static Dictionary<string, int> propertyIndex;
       #endregion
    }
}
