/*
 * Holds one uribv4Db record as a ManagedObject that is built from XML and written back to it.
 * LoadFromXml fills the private fields and the inherited dn, rn and status from attributes and
 * keeps unknown attributes in xtraProperty. It then creates each nested element through
 * ClassFactory and recurses into it, while WriteXml writes the same attributes and hands the
 * children to childWriteXml. MakeRn derives the relative name from type, and the static metas at
 * the end describe each property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///     This class relates to 'uribv4Db' ManagedObject.
    /// </summary>
    /// <seealso cref="Calranex.Aci.Uribv4Db.Meta" />
    public class Uribv4Db : ManagedObject
    {
        #region CommonProperties

        /// <summary>
        /// These are private fields with getters only. LoadFromXml is the only code that assigns
        /// them, and each stays null when its attribute is missing. No constructor sets type, so
        /// MakeRn gives a useful name only after a type attribute has been read.
        /// </summary>
        private string childAction;
        private string modTs;
        private string name;
        private string type;

        #endregion CommonProperties

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref = "Uribv4Db" /> class.
        /// </summary>
        public Uribv4Db() { }

        /// <summary>
        ///     Initializes a new instance of the <see cref = "Uribv4Db" /> class.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject under which this object will be contained.</param>
        public Uribv4Db(ManagedObject pMo)
        {
            // The parent link is set before pMo registers the object. A null pMo fails with an
            // exception no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion Constructors

        /// <summary>
        /// Holds the same eight strings as the privilege list in Meta, as a separate public array
        /// that any code can change. Update both together.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with 15, which sets its low four bits and clears any others.
            dirtyMask0 = (uint)((FLD_MASK0));
        }

        #region Getters

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        ///     Gets the key property.. Type: Naming; type of URIB database. Type: Enum; [ adj, rt, nh ]. )
        /// </summary>
        public string Type
        {
            get { return type; }
        }

        #endregion Getters

        #region XMLChildren

        /// <summary>
        /// Only appends mo to the child list, and unlike the constructor path it sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion XMLChildren

        #region XMLWriter

        /// <inheritdoc />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "uribv4Db", option);
        }

        /// <inheritdoc />
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object skips everything under WriteXmlOption.Dirty. A dirty one writes a
            // bare element plus its children, because each attribute line requires
            // WriteXmlOption.All.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() == false)) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            // If rn is empty and dn is "sys/uribv4/dom-default/db-rt", everything up to the last
            // slash outside square brackets is stripped and "db-rt" is written.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("type", type); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion XMLWriter

        #region XMLReader

        /// <inheritdoc />
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This flag must be read before the attribute loop. On an attribute the reader reports
            // false, and a self-closing element would otherwise make the child loop read past its
            // own end.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // An exception from any case, such as from the Add call in the default case, is
                // caught. The value is then stored through the xtraProperty indexer so the
                // remaining attributes are still read.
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

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "rn":
                            // dn is used only if the dn attribute came earlier in the attribute
                            // order. A non-empty rn attribute is kept exactly as given.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "type":
                            type = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            if (emptyElement) { return; }
            while (r.Read())
            {
                // This relies on each child's LoadFromXml consuming its own subtree, so the first
                // EndElement seen here closes this element. Non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // The element name chooses the class through ClassFactory. The child joins the
                // list before it loads itself from the same reader.
                AciBase tChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                tChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <inheritdoc />
        public override string MakeRn()
        {
            // Type "rt" gives "db-rt". A null type gives "db-", because string.Format formats null
            // as empty.
            return string.Format("db-{0}", type);
        }

        public string MakePDn()
        {
            // Returns the constant text None, which depends on no field.
            return string.Format("None");
        }

        #endregion XMLReader

        #region AciMetaAndPropinfo

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is ReadWrite, but the Naming property is Type, so name plays no part in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Besides defaultValue, the allowed words are adj, nh and rt, which would make the rn
        /// db-adj, db-nh or db-rt.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
            new string[] { "adj", "defaultValue", "nh", "rt" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta uses the db-{type} pattern that MakeRn follows and names Uribv4Route in its class
        /// list. Its six property metas leave out childAction, which WriteXml still writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Uribv4Db", "uribv4Db", "db-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "Uribv4Route" }, new string[] { "access-protocol-l3", "admin", "fabric-connectivity-l3", "fabric-protocol-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" },
            new AciPropertyMeta[] { DnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta });

        /// <summary>
        /// MarkDirty copies this into dirtyMask0, and 15 sets the lowest four bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        private static Dictionary<string, int> propertyIndexes;

        #endregion AciMetaAndPropinfo
    }
}
