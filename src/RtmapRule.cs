/*
 * Holds one rtmapRule managed object, whose naming value is name. Its Meta lists RtmapEntry as a
 * child class. LoadFromXml reads the attributes and then builds nested children through
 * ClassFactory. WriteXml writes the fields back and delegates the children to childWriteXml.
 * MakeRn forms "rtmap-" plus the name, and MakePDn always returns sys/rpm.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject; dn, rn, status, child, xtraProperty and dirtyMask0 are inherited
    /// members.
    /// </summary>
    public class RtmapRule : ManagedObject
    {
        public RtmapRule() :
            base()
        {
        }

        /// <summary>
        /// Sets the parent first and then adds this object to pMo, so pMo must not be null. Name
        /// stays null here, because only LoadFromXml assigns it.
        /// </summary>
        public RtmapRule(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Installs the full four-bit mask 0xf in dirtyMask0, overwriting any earlier value.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // <summary>
        // This is a child object action property. This is used to determine
        // the type action that used to talk about with the DME. This
        // is METADATA for the API
        // </summary>
        protected internal String ChildAction { get { return childAction; } }
        /// <summary>
        /// The getters expose fields that are set only by LoadFromXml; each is null when its
        /// attribute was not present.
        /// </summary>
        public String Descr { get { return descr; } }
        public String LcOwn { get { return lcOwn; } }
        public String ModTs { get { return modTs; } }
        public String Name { get { return name; } }

        private String childAction;
        private String descr;
        private String lcOwn;
        private String modTs;
        private String name;
        private const UInt32 FLD_MASK0 = (UInt32)0xfL;
        private static Dictionary<String, Int32> propertyIndex;
        public static string[] AccessPrivilege = new[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        /// <summary>
        /// DescrMeta and StatusMeta are the only ReadWrite descriptors. The pattern allows up to
        /// 128 characters from letters, digits, space and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// NameMeta is the only Naming descriptor, matching MakeRn, which uses name alone.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1U, 64U, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern rtmap-{name} is the shape MakeRn returns. RtmapEntry is the one child
        /// class listed, and the array holds the seven descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapRule", "rtmapRule", "rtmap-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "RtmapEntry" }, new[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Adds to the child collection that LoadFromXml also fills; mo must be castable to
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtmapRule", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all. A dirty one under Dirty, or any
            // option other than All, gets a bare rtmapRule element with only its children, because
            // every attribute below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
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
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is derived from dn by cutting at the last slash outside
                // brackets, so "sys/rpm/rtmap-r1" gives "rtmap-r1". The rn field itself is not
                // changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Child elements are emitted inside this one with the same option, before the closing
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because the reader's position moves onto
            // attribute nodes. A self-closing rtmapRule returns right after its attributes.
            bool isEmptyElement = r.IsEmptyElement;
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
                        case "descr":
                            descr = r.Value;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn needs dn to have been read already, so an empty
                            // rn that comes before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Names not handled above are kept in xtraProperty under
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If handling an attribute throws, for example from Add, the value is written
                    // by index instead, so the last value for a key wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Each child element, such as an rtmapEntry, is created by name, added to child and
            // loaded with the same handle. The first end element reached is this element's own
            // closing tag.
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

                AciBase cmo = ClassFactory.CreateObject(r.Name);
                child.Add(cmo);
                cmo.LoadFromXml(r, Acihandle);
            }
        }

        // <summary>
        // Returns the relative name (RN). It can be used to 
        // relatively name a MO within a given context.
        // </summary>
        public override String MakeRn()
        {
            // A name of "r1" gives "rtmap-r1"; a null name gives "rtmap-".
            return String.Format("rtmap-{0}", this.name);
        }

        // <summary>
        // Returns parent distinguished name (PDN). 
        // </summary>
        public string MakePDn()
        {
            // The parent dn is the constant sys/rpm, independent of any field.
            return String.Format("sys/rpm");
        }

    }
}
