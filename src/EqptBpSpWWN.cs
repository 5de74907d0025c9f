/*
 * Holds a read-only record of checksum, length, signature, version, timestamp and uBits string
 * values, and converts it to and from XML. LoadFromXml copies the element's attributes into
 * private fields, sends unknown or unparsable attributes to xtraProperty, and then creates a child
 * through ClassFactory for each nested element. WriteXml writes the attributes back out and then
 * hands the children to childWriteXml. No setters exist, so only LoadFromXml sets the fields,
 * while the static metadata records each attribute's type, access and constraints.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptBpSpWWN : ManagedObject
    {
        public EqptBpSpWWN()
        {
        }

        /// <summary>
        /// Registers the new object with pMo and records pMo as its parent; a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public EqptBpSpWWN(ManagedObject pMo)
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
        public ushort Sig
        {
            get
            {
                return sig;
            }
        }
        public string UBits
        {
            get
            {
                return uBits;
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
        /// Set only while loading attributes; an attribute missing from the XML leaves its field at
        /// null or zero.
        /// </summary>
        private string childAction;
        private ushort cksum;
        private ushort len;
        private string modTs;
        private ushort sig;
        private string uBits;
        private ushort ver;
        /// <summary>
        /// MarkDirty assigns this value whole; this class uses no single bit of it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion //Local Vars

        #region General Functions

        /// <summary>
        /// Adds mo to the inherited child collection as given, without any check here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright rather than OR-ing in the mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region XML Operations
        /// <summary>
        /// Supplies this type's XML element name and forwards to the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptBpSpWWN", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode returns before writing its start tag, so its children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute depends on option equal to the enum's zero value. Any other option
            // that gets past the dirty check yields a bare element that still contains its
            // children.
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
                // With rn empty and dn set, the regex removes the prefix up to the last slash not
                // enclosed in brackets. For example, "a/b/bpspwwn" yields "bpspwwn" and
                // "a/y-[m/n]" yields "y-[m/n]", while a dn without such a slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                // uBits is written as the raw string that was loaded, with no conversion.
                w.WriteAttributeString("uBits", uBits);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("ver", XmlConvert.ToString(ver));
            }
            // Runs between the attributes and the end tag, so children appear nested inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement stops reflecting the element itself.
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
                            // Non-numeric text or values outside 0 to 65535 make XmlConvert throw;
                            // the catch stores the raw string in xtraProperty and cksum keeps its
                            // old value.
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
                            // This fallback needs dn to have been read first; on a fresh object an
                            // empty rn that precedes dn remains empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Any attribute without a case here lands in xtraProperty under the
                            // key Utils.FirstCharUpper makes from its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also handles a throwing Add by writing through the indexer instead, so one
                    // bad attribute does not end the attribute loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
            {
                return;
            }
            // Reads nested nodes until this element's end tag; only Element nodes produce
            // children.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                // The tag name picks the class to create. The child is added first and then loads
                // itself through its own end tag, which keeps this loop aligned with this
                // element's end.
                AciBase ma = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(ma);
                ma.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the same fixed parent name, independent of dn.
        /// </summary>
        public string MakePDn()
        {
            return "spbp";
        }
        #endregion

        #region Meta
        /// <summary>
        /// StatusMeta is the only ReadWrite entry; DnMeta, RnMeta and UBitsMeta pass numeric bounds
        /// (0 and 256, or 0 and 512) where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta CksumMeta = new AciPropertyMeta("Cksum", "cksum", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LenMeta = new AciPropertyMeta("Len", "len", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a date and time separated by T, with an optional three-digit
        /// fraction and optional +hh:mm offset; "never" appears as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SigMeta = new AciPropertyMeta("Sig", "sig", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes comma-separated entries taken from created, modified and deleted,
        /// for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UBitsMeta = new AciPropertyMeta("UBits", "uBits", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Combines the element name, short name bpspwwn, OutputOnly access, three privileges and
        /// the nine property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptBpSpWWN", "eqptBpSpWWN", "bpspwwn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { CksumMeta, DnMeta, LenMeta, ModTsMeta, RnMeta, SigMeta, StatusMeta, UBitsMeta, VerMeta });

        /// <summary>
        /// A separate copy of the privilege names given to Meta; keep both lists in step when
        /// editing.
        /// </summary>
        public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment"};
        #endregion
    }
}
