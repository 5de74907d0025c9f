/*
 * Models a read-only managed object whose state comes only from XML. LoadFromXml fills the private
 * fields from the element's attributes and turns nested elements into child objects. WriteXml
 * emits those attributes back in alphabetical order, followed by the children. The getters expose
 * the loaded fields, and within the class only LoadFromXml assigns them. MakeRn builds the
 * relative name as ent- plus the name field, matching the ent-{name} pattern in Meta. The static
 * property metadata records each attribute's type, access mode, pattern, constants and range.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Auxillary Service Rule Entry 
    /// </summary>
    public class ActrlAuxEntry:ManagedObject
    {
        private string childAction;
        private uint entryNodeId;
        private string modTs;
        private string name;
        private string parentId;
        /// <summary>
        /// Binary 1111, so MarkDirty sets all four low bits of dirtyMask0 at once rather than
        /// flagging one field.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #region Constructor & Utils
        public ActrlAuxEntry() : base() { }

        // to use when the object added to DME using AddManagedObject
        public ActrlAuxEntry(ManagedObject pMo)
        {
            // The parent is set on this object before the parent registers it, so both directions
            // of the link exist once the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion /// Constructors


        /// <summary>
        /// A string that indicates the, create, modify, and delete actions. These actions can be applied to the object and to the child objects. The supported string in the API are: "created", "modified", "deleted"
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// one-based index value which indicates the ordering of rule entries (port ranges) within this auxiliary service rule
        /// </summary>
        public uint EntryNodeId
        {
            get { return entryNodeId; }
        }

        /// <summary>
        /// The timestamp when the configuration of this instance changed.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The MO name is a value which should be unique to the differet entries. It need not be unuque across managed objects.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Only-defined and implicit auxillary services.
        /// </summary>
        public string ParentId
        {
            get { return parentId; }
        }

        #region Child Management
        /// <summary>
        /// Appends straight to the child list without setting this object's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        #endregion /// Child Management

        #region Read

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses actrlAuxEntry as the tag; call the second overload to write the same attributes
            // under another element name.
            WriteXml(w, "actrlAuxEntry", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an object that is not dirty writes nothing at all, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute below is guarded by the All option, so a dirty object written with
            // Dirty yields a bare element that still contains its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes culture-independent digits, the form XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("entryNodeId", XmlConvert.ToString(entryNodeId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("parentId", parentId);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, the regex tracks bracket depth with a
                // balancing group and deletes everything up to the last slash outside square
                // brackets. For example, a/b/ent-[x/y] yields ent-[x/y]. A dn with no such slash
                // does not match and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /**
         * If a child object is discovered, Acihandle is passed from the Parent, 
         * to register in the hashtable for (classname, handle)
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;

            // The same handle is passed on to every child built in the loop below.
            SetHandle(Acihandle);

            // Attributes arrive in document order, which matters for rn: its dn fallback only
            // works if the dn attribute came earlier.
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
                        case "entryNodeId":
                            // Text that is not an unsigned 32-bit number, such as abc or -1,
                            // throws here and goes to the catch block, leaving entryNodeId
                            // unchanged (0 on a fresh object).
                            entryNodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "parentId":
                            parentId = r.Value;
                            break;
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } //end... switch()
                }
                catch (Exception)
                {
                    // Any exception from the switch, such as a failed number parse, stores the raw
                    // text in xtraProperty through the indexer instead of Add, so the value is
                    // still kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } // end... While()

            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (empty)
                return;

            while (r.Read())
            {
                // Each child's LoadFromXml must leave the reader at that child's end, so the first
                // EndElement seen here closes this element; text, whitespace and comment nodes are
                // skipped.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The object type comes from the element name; the child is added to the list
                // before it loads itself recursively.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);

            } //end...while(r.Read())
        } // end... LoadFromXML
        #endregion /// Read

        #region Rest
        public override string MakeRn()
        {
            // Name 80 gives ent-80; a name that never loaded is null and gives just ent-.
            return string.Format(@"ent-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the fixed text None; no field contributes to it.
            return string.Format(@"None");
        }
        #endregion /// Rest

        #region Meta
        /// <summary>
        /// Same two privileges as the array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-security" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EntryNodeIdMeta = new AciPropertyMeta("EntryNodeId", "entryNodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });
        /// <summary>
        /// Accepts a date, a T, a time to the second, an optional three-digit fraction and an
        /// optional +hh:mm offset; defaultValue and never are listed as constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the naming property: one to sixteen letters, digits or - . : _ characters, and
        /// it fills the {name} part of the rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ParentIdMeta = new AciPropertyMeta("ParentId", "parentId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default", "implicit" }, new string[] { "1-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated actions, e.g. created,modified, and also the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// A fixed rule to represent implicit deny.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlAuxEntry", "actrlAuxEntry", @"ent-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { DnMeta, EntryNodeIdMeta, ModTsMeta, NameMeta, ParentIdMeta, RnMeta, StatusMeta });
        #endregion /// Meta

    }
}
