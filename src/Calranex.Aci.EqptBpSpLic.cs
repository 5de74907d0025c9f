/*
 * Converts a read-only record of unsigned checksum, length, signature and version numbers plus a
 * string to and from XML. LoadFromXml fills the private fields from attributes and then loads
 * nested elements through ClassFactory into the shared child list. WriteXml writes the fields back
 * under "eqptBpSpLic" followed by that list. Meta lists the properties and no allowed child
 * classes, yet any nested element is still loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// EqptBpSpLic
    /// A class that represents the persistent class configuration information of a managed object.
    /// </summary>
    public class EqptBpSpLic : ManagedObject
    {
        public EqptBpSpLic() : base()
        {
        }
        /// <summary>
        /// Sets the parent and registers with it in that order; pMo must not be null since
        /// AddManagedObject is called on it.
        /// </summary>
        public EqptBpSpLic(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        /// <summary>
        /// To add child managed object
        /// </summary>
        /// <param name="mo">AciManagedObject mo</param>
        public void AddChild(ManagedObject mo)
        {
            // The child's parent is not set here, only the list grows.
            child.Add(mo);//Add a child
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptBpSpLic", option);
        }

        /// <summary>
        /// Only the All option writes attributes. Dirty writes nothing for a clean object, and a
        /// bare element plus Dirty children for a dirty one.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // cksum, len, sig and ver are ushorts written with XmlConvert, so 0 writes "0".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cksum", XmlConvert.ToString(cksum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("len", XmlConvert.ToString(len));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn with a dn set writes the last slash-separated segment that lies outside
            // brackets, for example "sys/ch/spbp/bpsplic" gives "bpsplic".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sig", XmlConvert.ToString(sig));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("uBits", uBits);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ver", XmlConvert.ToString(ver));
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute traversal, because an attribute node does not report
            // whether its element was empty.
            Boolean IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cksum":
                            // Values above 65535 or non-numeric text throw. The catch keeps the
                            // text in xtraProperty and cksum stays unchanged.
                            cksum = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "len":
                            len = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Only works when dn appears before rn in the element; otherwise an
                            // empty rn is kept.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "sig":
                            sig = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uBits":
                            uBits = r.Value;
                            break;
                        case "ver":
                            ver = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are stored under Utils.FirstCharUpper of the
                            // name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches parse and Add failures alike, storing the raw text by indexer so
                    // loading continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (IsEmpty)
                return;

            // Stops at the first end tag at this depth, which is this element's own, because
            // nested loaders consume their children.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    /*do nothing*/            ;
                else
                {
                    // Creates the child from its element name and adds it before loading, so a
                    // failed load still leaves it in the list.
                    AciBase acbase = ClassFactory.CreateObject(r.Name);
                    child.Add(acbase);//Auto add managed object children here
                    acbase.LoadFromXml(r, Acihandle);
                }
            }
        }
        public string MakePDn()
        {
            // The parent DN is the constant "spbp", whatever the object holds.
            return string.Format("spbp");
        }
        public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property, and its pattern allows up to three
        /// comma-separated values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UBitsMeta = new AciPropertyMeta("UBits", "uBits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Registers the XML name, the short name "bpsplic" and OutputOnly access, with an empty
        /// child-class list and the property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptBpSpLic", "eqptBpSpLic", "bpsplic", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[]{CksumMeta,DnMeta,LenMeta,ModTsMeta,RnMeta,SigMeta,StatusMeta,UBitsMeta,VerMeta});
        public override void MarkDirty()
        {
            // Replaces the whole mask with 0xF rather than adding bits.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string childAction;

        public ushort Cksum
        {
            get { return cksum; }
        }
        private ushort cksum;

        public ushort Len
        {
            get { return len; }
        }
        private ushort len;

        public string ModTs
        {
            get { return modTs; }
        }
        private string modTs;

        public ushort Sig
        {
            get { return sig; }
        }
        private ushort sig;

        public string UBits
        {
            get { return uBits; }
        }
        private string uBits;

        public ushort Ver
        {
            get { return ver; }
        }
        private ushort ver;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;


    }
}
