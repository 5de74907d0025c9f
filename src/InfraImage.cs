/*
 * Represents a read-only "infraImage" managed object. LoadFromXml fills its string fields, dn, rn,
 * status and any unknown attributes from an XmlReader, then builds nested child objects through
 * ClassFactory. WriteXml writes those values back as attributes and emits the children through
 * childWriteXml. MakeRn builds the relative name from name. The static meta fields describe each
 * property's access, pattern and allowed values, and Meta ties them to the class name and the
 * "img-{name}" naming format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class InfraImage : ManagedObject
    {
        public InfraImage() { }
        /// <summary>
        /// Links both ways, so the new object knows its parent and is also listed among the
        /// parent's children.
        /// </summary>
        public InfraImage(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting its four low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0b1111; //15;

        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return this.childAction; } }
        public string ConfigIssues { get { return this.configIssues; } }
        public string Descr { get { return this.descr; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        public string Name { get { return this.name; } }


        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { WriteXml(w, "infraImage", option); }
        /// <summary>
        /// With the Dirty option, an object that is not dirty writes nothing, not even its
        /// children. Every attribute is written only under All, so a dirty object written with
        /// Dirty gets an element with no attributes, followed by its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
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
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived by removing the longest leading
                // part of dn that ends in a slash outside square brackets. The balancing group d
                // counts open brackets, so a slash inside brackets is skipped. For example,
                // "uni/infra/img-[a/b]" yields "img-[a/b]".
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) ? this.rn : !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer reports on the element itself.
            bool isEmpty = r.IsEmptyElement;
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
                        case "configIssues":
                            this.configIssues = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if dn came earlier in the
                            // attribute order, because attributes are handled one by one as they
                            // appear.
                            this.rn = !string.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first character
                            // uppercased, so they don't collide with the typed fields.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // If anything in the switch throws, the value is stored with the indexer,
                    // which replaces an existing entry where Add would not.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children to read, and reading further would consume
            // the following siblings.
            if (isEmpty)
            {
                return;
            }
            // Reading stops at the first end tag at this level. Whitespace, text and other
            // non-element nodes are skipped. Each child element is created from its tag name,
            // added to child, and then loads itself from the same reader, so it must leave the
            // reader past its own content.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                AciBase childBase = ClassFactory.CreateObject(r.Name);
                child.Add(childBase);
                childBase.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // A name of "x" gives "img-x", which matches the "img-{name}" format in Meta.
            return String.Format("img-{0}", name);
        }
        public string MakePDn()
        {
            // Returns the literal text "None" and builds no parent distinguished name.
            return String.Format("None");
        }
        private static Dictionary<string, int> propertyIndex;
        #region Meta Information

        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1",
                "access-connectivity-l2",
                "admin"
        };
        /// <summary>
        /// Accepts up to ten comma-terminated issue keywords followed by at most one more, so an
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Matches a date and time of the form 2000-01-31T23:59:59, with optional milliseconds and
        /// an optional +hh:mm offset; "never" is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// As the naming property, name must be 1 to 64 letters, digits, hyphens, dots, colons or
        /// underscores, because MakeRn places it directly into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three of created, modified or deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Marks the class as output-only, lists the child class names it can contain, and repeats
        /// the privileges from AccessPrivilege with all nine property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraImage", "infraImage", "img-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "InfraEpPD", "InfraRsFuncToEpg" }, new string[] {
                "access-connectivity-l1",
                "access-connectivity-l2",
                "admin"
        }, new AciPropertyMeta[] { ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });
        #endregion
    }
}
