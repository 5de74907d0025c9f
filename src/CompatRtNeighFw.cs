/*
 * Represents an object whose relative name is always rtNeighFw, keeping its attributes as strings
 * readable through getters. LoadFromXml copies an element's attributes into the fields and sends
 * unrecognised ones to xtraProperty. It then creates and loads each nested element through
 * ClassFactory. WriteXml reverses this: it writes a compatRtNeighFw element with the attributes
 * and then the children, or nothing in dirty mode when the object is not dirty. The static
 * metadata describes seven properties, with tCl limited to the values in its list.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CompatRtNeighFw : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Value 0xf, the four low bits, assigned whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0   = 0xfu;

        static Dictionary<string, int> propertyIndex;
        public CompatRtNeighFw():base()
        {
        }

        /// <summary>
        /// Records the parent on this object and registers this object with the parent, so both
        /// sides know of each other.
        /// </summary>
        public CompatRtNeighFw(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[] { "" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Year-month-day, T, then hours, minutes and seconds. An optional three-digit fraction and
        /// an optional +HH:MM offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Matches up to three of created, modified and deleted joined by commas, such as
        /// "created,deleted". It also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "topSystem", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// rtNeighFw here is the same fixed relative name MakeRn returns. AccessType is OutputOnly,
        /// the same as the property entries' read-only access, except status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtNeighFw", "compatRtNeighFw", "rtNeighFw", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},new string[] {""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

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
            WriteXml(w, "compatRtNeighFw", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips everything, children included, when only dirty output is wanted and IsDirty is
            // false.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
	        }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. Any other option that passes the
            // check above writes an element without them.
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
                // An empty rn is derived from dn by stripping all text through the last slash
                // outside square brackets. For example, "x/y/rtNeighFw" becomes "rtNeighFw". A dn
                // with no such slash is written whole.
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
                    // Depends on dn having been read earlier in the attribute loop. Otherwise dn
                    // is still null and the empty rn is kept.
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
                    // Attribute names with no field are stored in xtraProperty, with the first
                    // character upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                }
                catch
                {
                    // Any exception from the switch lands here, and the value is written through
                    // the indexer instead, so the load goes on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // Each child's LoadFromXml is expected to read through its own end tag, so the
                // first end tag reached here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Whitespace, text and other non-element nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added to the list before it reads its own attributes and subtree,
                // using the same handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // A constant, unlike a name built from a property value, so it does not depend on any
            // field.
            return "rtNeighFw";
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
#pragma warning restore 1591
