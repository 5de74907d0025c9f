/*
 * Models an output-only managed object whose metadata names four destination classes, and moves it
 * to and from XML. LoadFromXml copies element attributes into the string fields and the inherited
 * dn, rn and status, and sends unknown or failing attributes to xtraProperty. It then builds each
 * child element through ClassFactory and lets that child read its own subtree. WriteXml writes the
 * same attributes only for WriteXmlOption.All, leaves the element out for WriteXmlOption.Dirty
 * when nothing is dirty, and passes children to childWriteXml. The static metadata records each
 * property's access, allowed values and format.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    public class FrmwrkPEDeliveryCont : ManagedObject
    {

        /// <summary>
        /// Only LoadFromXml assigns these fields here, and none has a setter, so a new instance
        /// holds null in each until it is loaded.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// Bits 0 through 3 are set, so the mask equals 15, and MarkDirty stores this whole value
        /// in dirtyMask0 instead of setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3);

        public FrmwrkPEDeliveryCont()
        {
          
        }

        /// <summary>
        /// Links the new object both ways, first the parent reference and then its entry in the
        /// parent's list; a null pMo throws at the AddManagedObject call.
        /// </summary>
        public FrmwrkPEDeliveryCont(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }
          
        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// A ModTs value must look like a timestamp: a four-digit year, month 01-12, day 00-31, T,
        /// 24-hour hh:mm:ss, an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three comma-joined words from created, modified and deleted, such
        /// as "created,modified", and the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkPEDeliveryCont", "frmwrkPEDeliveryCont", "pecont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FrmwrkCtrlrDeliveryDest", "FrmwrkEMgrDeliveryDest", "FrmwrkOEDeliveryDest", "FrmwrkPEDeliveryDest"}, new string[] { "admin" }, new AciPropertyMeta[] {FrmwrkPEDeliveryCont.DnMeta, FrmwrkPEDeliveryCont.LcOwnMeta, FrmwrkPEDeliveryCont.ModTsMeta, FrmwrkPEDeliveryCont.RnMeta, FrmwrkPEDeliveryCont.StatusMeta});
          
        /// <summary>
        /// Appends mo to the child list without setting its parent, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void  WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "frmwrkPEDeliveryCont", option);
        }

        public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty and no dirty bits, the whole element is omitted, children
            // included; every other case writes at least the start and end tags.
            if (option == WriteXmlOption.Dirty&& !IsDirty())
                return;
            w.WriteStartElement(localName);

            // Each attribute below is written only for WriteXmlOption.All, so any other option
            // yields a bare element that holds only the children's output.
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", this.childAction);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", this.dn);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("lcOwn", this.lcOwn);

            if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", this.modTs);

            // When rn is empty but dn is set, rn comes from dn. The pattern matches the longest
            // prefix that ends in a slash outside square brackets, and removing it leaves the last
            // segment: "uni/x/pecont" gives "pecont" and "uni/rn-[a/b]" gives "rn-[a/b]".
            if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", System.String.IsNullOrEmpty(this.rn) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);


            if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", this.status);

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute it no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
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
                            // The dn fallback works only if dn came earlier in the attribute
                            // order; if rn is read first, this.dn is still unset and the empty
                            // value is kept.
                            this.rn = System.String.IsNullOrEmpty(r.Value) && !System.String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty under their name with
                            // the first letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception thrown inside the switch, including one from the Add above,
                    // leads to a store by indexer, which overwrites an existing entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // The first EndElement reached is this element's own closing tag, because each child's
            // LoadFromXml consumes its own subtree; text, whitespace and other non-element nodes
            // are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                else
                {
                    AciBase child;

                    child = ClassFactory.CreateObject(r.Name);

                    // The child is created from the element name and added to the list before it
                    // loads its attributes and children.
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns an empty string whatever the object's state, and dn is not consulted.
        /// </summary>
        public string MakePDn()
        {
            string pDn = string.Format("");
            
            return pDn;
        }
      }
}
