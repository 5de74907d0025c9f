/*
 * Models one output-only node in a tree of managed objects that holds a numeric code and a
 * free-text value. LoadFromXml reads the fields from the element's attributes, keeps unknown ones
 * in xtraProperty, and recurses into nested elements through ClassFactory; WriteXml emits the same
 * data and children back. MakeRn names the object from the code alone, so the text value plays no
 * part in its identity. The static metadata records each property's type and access, and declares
 * no child classes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 come from the base class, not from this
    /// one.
    /// </summary>
    public class LldptlvText : ManagedObject
    {
        private string childAction;
        private ushort code;
        private string modTs;
        /// <summary>
        /// Taken verbatim from the value attribute; no length check happens when loading.
        /// </summary>
        private string value;

        /// <summary>
        /// Stored into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// OK
        /// </summary>
        public LldptlvText()
        {
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="pMo"></param>
        public LldptlvText(ManagedObject pMo)
        {
            // Links this object to its parent and then registers it in the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// OK
        /// </summary>
        public override void MarkDirty()
        {
            // Replaces dirtyMask0 outright instead of merging bits.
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
            // Adds to child only; no parent link is set, and the cast fails for a mo that is not
            // an AciBase.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="w"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name that LoadFromXml's caller would match.
            WriteXml(w, "lldptlvText", option);
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <param name="w"></param>
        /// <param name="localName"></param>
        /// <param name="option"></param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName); //can be use literal since it's from AciMO.WriteXML
            // Each attribute is guarded by option == All, so other options produce an
            // attribute-free element.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("code", System.Xml.XmlConvert.ToString(this.code));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // If rn is empty but dn is set, rn is derived by removing all text up to the last
            // slash not enclosed in square brackets, e.g. "a/[b/c]/text-7" becomes "text-7".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("value", this.value);
            // Children write themselves inside this element using the same option.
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
            // Captured first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement reports false.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Walks every attribute in document order; each one is handled on its own, so one bad
            // value doesn't stop the rest.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "code":
                            // Non-numeric text or a number above 65535 throws and is caught below.
                            this.code = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "rn":
                            // The fallback reads this.dn, which is only set if dn appeared before
                            // rn in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "value":
                            this.value = (r.Value);
                            break;
                        default:
                            // Attributes without a field here are saved in xtraProperty under
                            // Utils.FirstCharUpper of their name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // On any exception in the switch, the raw value is stored by indexer, so a
                    // repeated key overwrites instead of throwing again.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element ends here; continuing would consume nodes that belong to the
            // parent.
            if (isEmpty) return;

            while (r.Read())
            {
                // This end tag is this element's, given that each loaded child read through its
                // own end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Nested elements are still built and attached, although Meta lists no child
                // classes.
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
            // Code 7 yields "text-7"; objects differing only in value would get the same relative
            // name.
            return string.Format("text-{0}", this.code.ToString());
        }

        /// <summary>
        /// OK
        /// </summary>
        /// <returns></returns>
        public string MakePDn()
        {
            // Gives back the constant "None" every time.
            return string.Format("None");
        }


        /// <summary>
        /// The same three privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege =  { "access-protocol-l1", "admin", "fabric-protocol-l1" };

        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Unlike in the MAC class, value here is ReadOnly rather than Naming and has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming template holds only {code}, matching MakeRn, and the property list is
        /// alphabetical like the attributes WriteXml writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvText", "lldptlvText", "text-{code}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l1", "admin", "fabric-protocol-l1" }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta } );

    }

}
