/*
 * Holds a read-only container object that is copied in from and out to XML. LoadFromXml reads each
 * attribute of the current element into a field or the base-class dn, rn and status, keeps any
 * other attribute in xtraProperty, and then builds one child object per nested element through
 * ClassFactory. WriteXml writes those values back under the element name infraNodeCfgCont and
 * passes its children on to childWriteXml. The static meta objects describe each property and the
 * class itself, and MakePDn returns a fixed parent path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class InfraNodeCfgCont : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        /// <summary>
        /// Only the low four bits are set, and MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fU;
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] { "defaultValue", "implicit", "local", "policy", "replica",  "resolveOnBehalf", }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern takes a four-digit year, month 01–12, day 00–31, hour 00–23 and minutes and
        /// seconds 00–59, an optional three-digit fraction and an optional offset; only a plus-sign
        /// offset matches.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern allows up to three of created, modified or deleted joined by commas, for
        /// example "created,modified"; it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The relative name here is the plain literal nodecfgcont with no placeholder, so every
        /// instance shares one rn; the last array ties in the six property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraNodeCfgCont", "infraNodeCfgCont", "nodecfgcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "InfraNodeCfg", "InfraRsProtectionGrp" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

        public InfraNodeCfgCont()
        {
        }

        /// <summary>
        /// The parent is set before this object registers itself in the parent's collection, so the
        /// parent already sees a linked child.
        /// </summary>
        public InfraNodeCfgCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // This is plain assignment, not a bitwise OR, so any other bits in dirtyMask0 are
            // cleared.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraNodeCfgCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Any option other than All writes the element with no attributes and still passes the
            // same option on to the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is derived from dn by removing everything up to the last
                // slash that lies outside square brackets. For example, "uni/infra/nodecfgcont"
                // gives "nodecfgcont", and "uni/tn-[a/b]" gives "tn-[a/b]" because the bracketed
                // slash is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute walk, because IsEmptyElement is false once
            // the reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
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
                        case "dn":
                        dn = r.Value;
                        break;
                        case "lcOwn":
                        lcOwn = r.Value;
                        break;
                        case "modTs":
                        modTs = r.Value;
                        break;
                        case "monPolDn":
                        monPolDn = r.Value;
                        break;
                        case "rn":
                        // The derivation only works if dn has already been read, so it depends on
                        // dn coming before rn in the element's attributes.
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
                catch
                {
                    // Whenever the switch throws, the raw value is stored by indexer under the
                    // capitalised name, and the field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // siblings.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // The parent path is the same fixed string no matter what the object holds.
            return string.Format("uni/infra");
        }
    }
}
