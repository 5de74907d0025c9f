/*
 * Represents an object whose relative name is always rtFabFw, holding its attributes as strings
 * that callers can only read through getters. LoadFromXml fills the fields from an element's
 * attributes, then creates each nested element through ClassFactory and recurses into it. WriteXml
 * writes the same attributes back under one element, followed by the children. The static metadata
 * describes the properties and the class, and MarkDirty sets the base dirty mask that IsDirty is
 * checked against before dirty-only output.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CompatRtFabFw : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Covers the low four bits (0xf is binary 1111). MarkDirty copies the whole value into
        /// dirtyMask0 rather than setting single bits.
        /// </summary>
        private const uint FLD_MASK0   = 0xfu;

        static Dictionary<string, int> propertyIndex;
        public CompatRtFabFw():base()
        {
        }

        /// <summary>
        /// Links both ways: it records the parent on this object, then adds this object to the
        /// parent's collection.
        /// </summary>
        public CompatRtFabFw(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[] { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Expected shape: a four-digit year, month 01-12, day 00-31, T, hour 00-23, minutes and
        /// seconds 00-59, then an optional three-digit fraction and an optional +HH:MM offset. The
        /// pattern has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricInst", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument, rtFabFw, is the same literal MakeRn returns. The seven property
        /// entries cover every attribute WriteXml emits except childAction, which has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtFabFw", "compatRtFabFw", "rtFabFw", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},new string[] {""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        public string TCl
        {
            get
            {
                return this.tCl;
            }

        }
        public string TDn
        {
            get
            {
                return this.tDn;
            }

        }
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compatRtFabFw", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode, an object that is not dirty writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
	        }
            w.WriteStartElement(localName);
            // Each attribute write is guarded by option == All. Any other option that gets past
            // the check above yields an element with no attributes of its own, only children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken from dn by deleting everything
                // through the last slash outside square brackets. The balancing group d counts
                // open brackets, and (?(d)(?!)) rejects a slash while any bracket is open. With dn
                // "a/b/rtFabFw" the result is "rtFabFw". If no such slash exists the regex does
                // not match and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                    // Rebuilding from dn only works if the dn attribute came earlier on the
                    // element. If rn comes first, dn is still unset and the empty value is kept.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                    break;
                    case "status":
                    this.status = r.Value;
                    break;
                    case "tCl":
                    this.tCl = r.Value;
                    break;
                    case "tDn":
                    this.tDn = r.Value;
                    break;
                    default:
                    // Attributes without a field are kept in xtraProperty, keyed by the name with
                    // its first character upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            return "rtFabFw";
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns the text unchanged, so this always yields
            // "None".
            return string.Format("None");
        }

    }
}
#pragma warning restore 1591
