/*
 * Holds a read-only record of checksum, length, signature, version, serial number and modification
 * timestamp values, and moves it between XML and fields. LoadFromXml fills the private fields from
 * the element's attributes and parks unknown or unparsable attributes in xtraProperty. It then
 * builds a child object through ClassFactory for each nested element. WriteXml emits the same
 * attributes and recurses into the children through childWriteXml. Every property is get-only, so
 * LoadFromXml is the only code here that sets the fields, and static AciPropertyMeta and AciMoMeta
 * entries describe each attribute.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptBpSpSSN : ManagedObject
    {
        public EqptBpSpSSN()
        {
        }

        /// <summary>
        /// Links the object both ways by recording pMo as its parent and asking pMo to add it, so
        /// pMo must not be null.
        /// </summary>
        public EqptBpSpSSN(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Local Vars
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public ushort Cksum
        {
            get
            {
                return cksum;
            }
        }
        public ushort Len
        {
            get
            {
                return len;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string SerNum
        {
            get
            {
                return serNum;
            }
        }
        public ushort Sig
        {
            get
            {
                return sig;
            }
        }
        public ushort Ver
        {
            get
            {
                return ver;
            }
        }

        /// <summary>
        /// These backing fields are assigned only in LoadFromXml; a field whose attribute was
        /// absent keeps null or zero.
        /// </summary>
        private string childAction;
        private ushort cksum;
        private ushort len;
        private string modTs;
        private string serNum;
        private ushort sig;
        private ushort ver;
        /// <summary>
        /// MarkDirty assigns this mask whole; none of its individual bits is referenced elsewhere
        /// in this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion //Local Vars

        #region General Functions

        /// <summary>
        /// Appends to the inherited child collection with no null or duplicate checks of its own.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the fixed mask instead of combining it with bits already set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region XML Operations
        /// <summary>
        /// Delegates with the element name this type uses in XML.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptBpSpSSN", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all: no start tag, no attributes and
            // no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only when option equals the enum's zero value. For any
            // other option that passes the dirty check, the element is emitted with no attributes
            // while its children are still written.
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("cksum", XmlConvert.ToString(cksum));
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("len", XmlConvert.ToString(len));
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == default(WriteXmlOption))
            {
                // When rn is unset but dn is known, the regex strips everything up to the last
                // slash outside square brackets and keeps the final segment. For example,
                // "a/b/bpspssn" gives "bpspssn", and "a/x-[p/q]" gives "x-[p/q]" because the
                // bracketed slash is skipped. A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("serNum", serNum);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("sig", XmlConvert.ToString(sig));
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("ver", XmlConvert.ToString(ver));
            }
            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before walking the attributes, because IsEmptyElement no longer
            // describes the element once the reader sits on an attribute node, and the check below
            // depends on it.
            bool empty = r.IsEmptyElement;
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
                            // A value that is not an integer from 0 to 65535 makes XmlConvert
                            // throw; the catch then keeps the raw text in xtraProperty and leaves
                            // cksum unchanged.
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
                            // On a fresh object, deriving rn from dn works only if the dn
                            // attribute appeared earlier; an empty rn read before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "serNum":
                            serNum = r.Value;
                            break;
                        case "sig":
                            sig = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "ver":
                            ver = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept under the key produced by
                            // Utils.FirstCharUpper from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also reached if Add itself throws; the indexed assignment then records or
                    // replaces the value under the same key, and the loop goes on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Consumes nested content until this element's end tag, skipping text, comments and
            // other non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                // Each nested element becomes an object chosen by its tag name and is added to
                // child before loading itself. Its LoadFromXml reads through its own end tag, so
                // the next EndElement seen here belongs to this element.
                AciBase ma = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(ma);
                ma.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed parent name regardless of this object's dn or rn.
        /// </summary>
        public string MakePDn()
        {
            return "spbp";
        }
        #endregion

        #region Meta
        /// <summary>
        /// Only StatusMeta is ReadWrite and the rest are ReadOnly; DnMeta and RnMeta pass 0 and 256
        /// where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes year-month-day, a T, then hour:minute:second with an optional
        /// three-digit fraction and an optional +hh:mm offset; "never" is listed as a named value
        /// alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SerNumMeta = new AciPropertyMeta("SerNum", "serNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes comma-separated entries drawn from created, modified and deleted,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the element name, the short name bpspssn, OutputOnly access, three privileges and
        /// the nine property metas together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptBpSpSSN", "eqptBpSpSSN", "bpspssn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CksumMeta, DnMeta, LenMeta, ModTsMeta, RnMeta, SerNumMeta, SigMeta, StatusMeta, VerMeta });

        /// <summary>
        /// Repeats the privilege names passed to Meta in a separate array, so the two lists must be
        /// changed together.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};
        #endregion
    }
}
