/*
 * Models one output-only node in a tree of managed objects that carries a numeric code and a
 * MAC-style value. LoadFromXml fills the fields from an element's attributes and recurses into any
 * nested elements by creating them through ClassFactory; WriteXml sends the same fields and
 * children back out as XML. The fields have getters only, so loading XML is the only shown way to
 * set them. MakeRn joins code and value into the relative name, and the static metadata lists the
 * properties, with no child classes allowed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are inherited, not declared here.
    /// </summary>
    public class LldptlvMac : ManagedObject
    {
        private string childAction;
        private ushort code;
        private string modTs;
        /// <summary>
        /// Kept as a string and copied straight from XML, so no format check against ValueMeta's
        /// pattern happens when loading.
        /// </summary>
        private string value;

        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// OK
        /// </summary>
        public LldptlvMac()
        {
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="pMo"></param>
        public LldptlvMac(ManagedObject pMo)
        {
            // Sets the parent link, then has the parent register this object as a child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// OK
        /// </summary>
        public override void MarkDirty()
        {
            // Overwrites the mask rather than adding bits to it.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// OK
        /// </summary>
        public ushort Code
        {
            get { return this.code; }
        }

        /// <summary>
        /// OK
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// OK
        /// </summary>
        public string Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="mo"></param>
        public void AddChild(ManagedObject mo)
        {
            // Appends without setting a parent link; a mo that is not an AciBase makes the cast
            // throw.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lldptlvMac", option);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode returns before writing a start tag, so none of its
            // subtree is written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName); //can be use literal since it's from AciMO.WriteXML
            // Attributes are written only under All; a dirty object in Dirty mode yields an empty
            // tag wrapping its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("code", System.Xml.XmlConvert.ToString(this.code));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // An empty rn is rebuilt from dn by dropping everything through the last slash outside
            // brackets: "a/[p/q]/mac-4-val-00:11:22:33:44:55" gives "mac-4-val-00:11:22:33:44:55".
            // Because a MAC value holds colons, not slashes, the fallback keeps it whole.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // value comes after status to keep the alphabetical order of the metadata list.
            if (option == WriteXmlOption.All) w.WriteAttributeString("value", this.value);
            // Children are nested inside this element and receive the same option.
            childWriteXml(w, option); //Note: traffic is back downhill, coming terminal node, the Mo class, we're writing to children, nodes' XML in recursively until reach end of tree, then unwind
            w.WriteEndElement();
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="r"></param>
        /// <param name="Acihandle"></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while still on the element, since IsEmptyElement turns false once the
            // reader moves to an attribute.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "code":
                            // A code that is non-numeric or above 65535 throws here and is caught
                            // below.
                            this.code = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "rn":
                            // Depends on dn having been read earlier in the same loop; attribute
                            // order in the input decides whether the fallback has a dn to work
                            // from.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "value":
                            this.value = (r.Value);
                            break;
                        default:
                            // Unrecognised attributes go to xtraProperty keyed by
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Whatever threw in the switch, the raw string is still kept by indexer
                    // assignment, which replaces an existing entry instead of failing on it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // Without this return, a self-closing element would read on and claim the parent's
            // later siblings.
            if (isEmpty) return;

            while (r.Read())
            {
                // Reaching an end tag here means this element is finished, provided each child
                // stopped on its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // A child element is still created and loaded here even though Meta lists no child
                // classes for this type.
                var child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <returns></returns>
        public override string MakeRn()
        {
            // With code 4 and value "00:11:22:33:44:55" this gives "mac-4-val-00:11:22:33:44:55";
            // a null value formats as empty, giving "mac-4-val-".
            return string.Format("mac-{0}-val-{1}", this.code.ToString(), this.value);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <returns></returns>
        public string MakePDn()
        {
            // Always returns the literal "None".
            return string.Format("None");
        }


        /// <summary>
        /// Matches the three privileges given to Meta.
        /// </summary>
        public static string[] AccessPrivilege =  { "access-protocol-l1", "admin", "fabric-protocol-l1" };

        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Value is a Naming property; its pattern takes six colon-separated hex pairs or the
        /// single string "0", with no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The empty class list means no child classes are declared, and code and value fill the
        /// naming template.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvMac", "lldptlvMac", "mac-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l1", "admin", "fabric-protocol-l1" }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta } );

    }

}
