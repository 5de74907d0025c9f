/*
 * Holds one uribv4Dom record as a ManagedObject that is loaded from XML attributes and nested
 * elements and written back in the same shape. LoadFromXml fills the private fields and the
 * inherited dn, rn and status, keeps unknown attributes in xtraProperty, and recurses into each
 * child created by ClassFactory. WriteXml mirrors those attributes and passes the children to
 * childWriteXml. MakeRn builds the relative name from name, MakePDn returns a fixed parent path,
 * and the static metas describe each property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///     This class relates to 'uribv4Dom' ManagedObject.
    /// </summary>
    /// <seealso cref="Calranex.Aci.Uribv4Dom.Meta" />
    public class Uribv4Dom : ManagedObject
    {
        #region CommonProperties

        /// <summary>
        /// These private fields have no setters. LoadFromXml alone assigns them, and each stays
        /// null when its attribute is absent.
        /// </summary>
        private string childAction;
        private string modTs;
        private string name;
        private string operSt;

        #endregion CommonProperties

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref = "Uribv4Dom" /> class.
        /// </summary>
        public Uribv4Dom() { }

        /// <summary>
        ///     Initializes a new instance of the <see cref = "Uribv4Dom" /> class.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject under which this object will be contained.</param>
        public Uribv4Dom(ManagedObject pMo)
        {
            // The parent link is set first, and then pMo registers the object. A null pMo fails no
            // later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion Constructors

        /// <summary>
        /// Repeats the four privilege strings given to Meta. It is a separate, mutable public
        /// array, so both lists must be changed together.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with 15, which sets its low four bits and clears all higher
            // ones.
            dirtyMask0 = (uint)((FLD_MASK0));
        }

        #region Getters

        /// <summary>
        /// Protected internal, so only this assembly and derived classes can read childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        ///     Gets the key property.. Type: Naming; The name of the domain.. Type: String; )
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        ///     Gets the operational state. Type: Enum; [ defaultValue, down, up, del-pending, down-pending, deleted, purged ]. )
        /// </summary>
        public string OperSt
        {
            get { return operSt; }
        }

        #endregion Getters

        #region XMLChildren

        /// <summary>
        /// Adds mo to the child list only, and unlike the constructor it sets no parent link on mo.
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
            WriteXml(w, "uribv4Dom", option);
        }

        /// <inheritdoc />
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty, an object that is not dirty writes nothing at all. A
            // dirty one writes the element without attributes, and then its children.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() == false)) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("operSt", operSt); }
            // If rn is empty and dn is "sys/uribv4/dom-default", everything up to the last slash
            // outside square brackets is dropped, so "dom-default" is written.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion XMLWriter

        #region XMLReader

        /// <inheritdoc />
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, because the reader reports false here while it
            // sits on an attribute. A self-closing element would otherwise send the child loop
            // past its end.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from the switch, including one from Add in the default case, is
                // caught. The attribute is then saved through the xtraProperty indexer, and the
                // loop continues.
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

                        case "operSt":
                            operSt = r.Value;
                            break;

                        case "rn":
                            // Falls back to dn only when the dn attribute was read before an empty
                            // rn. A non-empty rn is stored unchanged.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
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
                // This depends on each child reading through its own end tag, so the first
                // EndElement here ends this element. Text and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // ClassFactory creates the child from the element name. The child is listed before
                // it loads, so it remains in the list if its load throws.
                AciBase tChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                tChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <inheritdoc />
        public override string MakeRn()
        {
            // Name "default" gives "dom-default", and a null name gives "dom-" because
            // string.Format formats null as empty.
            return string.Format("dom-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the constant parent path sys/uribv4, whatever the field values.
            return string.Format("sys/uribv4");
        }

        #endregion XMLReader

        #region AciMetaAndPropinfo

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name is the Naming property that MakeRn and the dom-{name} pattern in Meta are built
        /// from. It carries the numbers 1 and 128.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 128, null,
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed operational-state words are defaultValue, del-pending, deleted, down,
        /// down-pending, purged and up.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "del-pending", "deleted", "down", "down-pending", "purged", "up" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta names Uribv4Db in its class list and uses the dom-{name} pattern that MakeRn
        /// follows. Its six property metas leave out childAction, which WriteXml still writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("Uribv4Dom", "uribv4Dom", "dom-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "Uribv4Db" }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" },
            new AciPropertyMeta[] { DnMeta, ModTsMeta, NameMeta, OperStMeta, RnMeta, StatusMeta });

        /// <summary>
        /// MarkDirty copies this into dirtyMask0, and 15 sets the lowest four bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        private static Dictionary<string, int> propertyIndexes;

        #endregion AciMetaAndPropinfo
    }
}
