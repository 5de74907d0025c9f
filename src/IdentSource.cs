/*
 * Holds the values of one identSource object, named by its shard byte, and converts it to and from
 * XML the same way IdentSegmentTask does. LoadFromXml reads the attributes into fields, keeps
 * unknown or unparsable ones in xtraProperty and loads child elements created by ClassFactory.
 * WriteXml writes the attributes followed by the children. MakeRn turns shard into the relative
 * name src-{shard} declared in Meta. Within this class, only LoadFromXml assigns the fields.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// IdentSource
    /// </summary>
    public class IdentSource : ManagedObject
    {
        /// <summary>
        /// IdentSource constructor
        /// </summary>
        public IdentSource()
        {
        }
        /// <summary>
        /// Records pMo as the parent and then adds this object to pMo's managed objects; the
        /// parameterless constructor does neither.
        /// </summary>
        public IdentSource(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0, 0xf, discarding any bits set earlier.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Return the value of ChildAction
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        /// <summary>
        /// Return the value of LcOwn
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        /// <summary>
        /// Return the value of ModTs
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// Return the value of Shard
        /// </summary>
        public byte Shard
        {
            get
            {
                return shard;
            }
        }
        /// <summary>
        /// Add MO to child list
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Adds mo without setting its parent; the cast throws InvalidCastException when mo is
            // not an AciBase.
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Write MO to XML writer
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "identSource", option);
        }
        /// <summary>
        /// Write MO to XML writer with specified tag name
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, an unchanged object writes nothing. Under any option other
            // than All, the element is written bare, with only its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // An empty rn falls back to dn with everything up to the last slash outside square
            // brackets removed, so top/src-3 becomes src-3.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // shard is written with XmlConvert and read back with XmlConvert.ToByte, and both are
            // independent of culture.
            if (option == WriteXmlOption.All) w.WriteAttributeString("shard", XmlConvert.ToString(shard));
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// load properties and child objects from XML
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="Acihandle">AciHandle object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto attributes, where IsEmptyElement no longer
            // describes the element.
            bool inited = r.IsEmptyElement;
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
                        case "rn":
                            // Uses dn only if the dn attribute was read earlier; otherwise rn
                            // stays empty until WriteXml derives it.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "shard":
                            // A shard outside 0 to 255, such as 256, makes ToByte throw
                            // OverflowException. The value then lands in xtraProperty under the
                            // key for shard, and the field keeps its previous value.
                            shard = XmlConvert.ToByte(r.Value);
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
                    // Catches parse failures and a rejected Add, storing the raw text through the
                    // indexer, which overwrites any existing entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would take
            // nodes that belong to the parent.
            if (inited)
                return;
            while (r.Read())
            {
                // Stops at this element's end tag; each child's LoadFromXml, when it follows this
                // pattern, consumes its own end tag first.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's class is chosen from its element name, and the child is added to the
                // list before it loads, with the same handle passed down.
                AciBase _value = ClassFactory.CreateObject(r.Name);
                child.Add(_value);
                _value.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// MakeRn is used to create relative name for this class.
        /// </summary>
        public override string MakeRn()
        {
            // A shard of 3 gives src-3, matching the src-{shard} pattern in Meta.
            return string.Format("src-{0}", shard.ToString());
        }
        /// <summary>
        /// MakePDn return the parent dn.
        /// </summary>
        public string MakePDn()
        {
            // Always returns the text None.
            return string.Format("None");
        }
        /// <summary>
        /// AccessPrivilege is an array of string that defines the privileges needed to access this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Shard is the Naming property, so it alone determines the relative name; Status is the
        /// only ReadWrite property and the rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta gives the pattern src-{shard}, marks the class OutputOnly for admin and lists six
        /// property descriptions; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentSource", "identSource", "src-{shard}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultCounts", "FaultInst", "HealthInst", "IdentInst16", "IdentInst32", "IdentInst64", "IdentInstIp"}, new string[]{ "admin"}, new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta });
        /// <summary>
        /// Constant mask
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// shard is a byte, so MakeRn can only produce names from src-0 to src-255.
        /// </summary>
        private byte shard;
        /// <summary>
        /// attributesMap
        /// </summary>
        private static Dictionary<string, int> attributesMap;
    }
}///:~
