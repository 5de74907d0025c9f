/*
 * Models a read-only managed object (its meta marks it OutputOnly) that is read from XML and
 * written back to XML. LoadFromXml fills the private string fields and the inherited dn, rn and
 * status from the element's attributes. It keeps unknown attributes in xtraProperty, then builds
 * one child per nested element through ClassFactory and loads each recursively. WriteXml writes
 * the same attributes only in All mode. In Dirty mode it writes the element and its children
 * without attributes, or nothing when IsDirty reports false. The private string fields are
 * assigned only in LoadFromXml.
 */
using System;
using System.Collections.Generic;
using Calranex.Aci;

namespace Calranex.Aci
{
    public class FvReportingNodeContext : ManagedObject
    {
        // Child action property
        private string childAction;
        // ID property
        private string id;
        // Local owner property
        private string lcOwn;
        // Modified timestamp property
        private string modTs;
        /// <summary>
        /// MarkDirty copies these four low bits into dirtyMask0; WriteXml in this class tests no
        /// single bit of the mask.
        /// </summary>
        const uint FLD_MASK0 = 0x0F;

        private static Dictionary<string, int> propertyIndex;

        // Access Privilege listing
        public static string[] AccessPrivilege = new string[] { "admin" };

        // New Porperty definition for Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for Id
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });
        // New Porperty definition for LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        // New Porperty definition for ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        // New Porperty definition for Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        // New Porperty definition for Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        // new Meta Object definition for FvReportingNodeContext class to document class definition
        public static readonly AciMoMeta Meta = new AciMoMeta("FvReportingNodeContext", "fvReportingNodeContext", "fvReportingNode", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

        // Constructor
        public FvReportingNodeContext()
        {
        }

        // Constructor
        public FvReportingNodeContext(ManagedObject pMo)
        {
            // pMo must not be null, because the next line calls a method on it; the object first
            // records its parent and is then registered with that parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it, so whatever bits dirtyMask0 held before are
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // Child action property definition
        protected internal string ChildAction
        { get { return childAction; } }

        // Id property definition
        public string Id
        { get { return id; } }


        // LcOwn property definition
        public string LcOwn
        { get { return lcOwn; } }


        // ModTs property definition
        public string ModTs
        { get { return modTs; } }


        // Method to add Mo to child list
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase; no other check is
            // made before the object joins the child list.
            child.Add((AciBase)mo);
        }

        // Write XML tag "fvReportingNodeContext" to XmlWriter
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name; callers needing a different tag use the
            // overload below.
            WriteXml(w, "fvReportingNodeContext", option);
        }

        // Write XML tag passed as parameter to XmlWriter
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its start tag or
            // its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute in this class is gated on All alone, so in Dirty mode, or any other
            // non-All mode, the element is written with its children but without attributes.
            if (option==WriteXmlOption.All)
            {
                // submitting childAction attribute for base type.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // submitting id attribute for base type.
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All)
            {
                // submitting lcOwn attribute for base type.
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                // submitting modTs attribute for base type.
                w.WriteAttributeString("modTs", modTs);
            }
            // When rn is empty but dn is set, the pattern removes everything up to and including
            // the last '/' outside square brackets, tracking bracket depth with the balancing
            // group d: dn "uni/tn-a/rsx-[uni/tn-b]" gives rn "rsx-[uni/tn-b]". Only the written
            // text changes; the rn field keeps its value.
            if (option == WriteXmlOption.All)
            {
                // rn is derived from dn when rn is empty
                w.WriteAttributeString("rn", (( String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                // submitting status attribute for base type.
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element, before its end tag, with the same option
            // passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Read from XmlReader object
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool is_empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            //Reading Attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Same derivation as in WriteXml, but it can only use dn if the dn
                            // attribute came earlier in the element; when an empty rn is listed
                            // before dn, rn stays empty here.
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under their name with the first
                            // character upper-cased; Add throws on a key already present, and the
                            // catch below turns that into an overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // Any exception from the switch, such as a duplicate key in Add, stores the
                    // raw value by indexer, which adds the entry or replaces an existing one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no end tag, so the child loop must not
            // run.
            if (is_empty) { return; }

            //Reading Child Mo Elements
            while (r.Read())
            {
                // When children read their subtree the way this method does, the first EndElement
                // reached here is this element's own closing tag; returning leaves the reader on
                // it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class to create; the child joins the list first and
                // is then loaded from the reader, which still sits on its start tag.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }
    }
}
