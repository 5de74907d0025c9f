/*
 * Reads and writes one route-map set action for a metric as XML, storing the metric as an unsigned
 * 32-bit number. LoadFromXml parses known attributes into fields, converting metric with
 * XmlConvert, and keeps unknown or unparsable ones in xtraProperty. It then creates children by
 * tag name through ClassFactory until it meets an end tag. WriteXml writes the attributes only
 * under the All option, derives rn from dn when needed, and leaves nested output to childWriteXml.
 * The static metadata lists no child classes for this object.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class RtmapSetMetric : ManagedObject
    {
        public RtmapSetMetric()
        {

        }

        /// <summary>
        /// Sets pMo as parent before registering with it through AddManagedObject.
        /// </summary>
        public RtmapSetMetric(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 with FLD_MASK0, discarding any bits already there.
            dirtyMask0 = FLD_MASK0;
        }
        public static string[] AccessPrivilege =
        {
            "admin",
            "fabric-connectivity-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3",

         };
        #region Property Meta
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Metric is typed uint with range 0-4294967295, the full UInt32 span, matching the field
        /// and the XmlConvert calls below.
        /// </summary>
        public static readonly AciPropertyMeta MetricMeta = new AciPropertyMeta("Metric", "metric", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-gen-community", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "reg-community", "rt-tag", "rt-weight", "rtt-community" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class to element rtmapSetMetric and short name smetric, with an empty
        /// child-class list and nine property metas; unlike the extended-community set, there is no
        /// Scope or SetCriteria here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapSetMetric", "rtmapSetMetric", "smetric", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, MetricMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, TypeMeta }
);
        #endregion //Property Meta

        #region Property
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public string Descr
        {
            get { return this.descr; }
        }
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        /// <summary>
        /// Returns 0 until a metric attribute has been parsed, since the uint field starts at zero.
        /// </summary>
        public uint Metric
        {
            get { return this.metric; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string Name
        {
            get { return this.name; }
        }
        public string Type
        {
            get { return this.type; }
        }

        #endregion //Property
        #region Meta
        /// <summary>
        /// This method is used to add a child MO to this RtmapSetMetric
        /// </summary>
        /// <param name="mo">a ManagedObject as child of this RtmapSetMetric</param>
        public void AddChild(ManagedObject mo)
        {
            
            // Throws InvalidCastException when mo is not an AciBase, and sets no parent on the
            // added child.
            child.Add((AciBase)mo);
        }

        #endregion //Meta

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtmapSetMetric", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object that is not dirty writes nothing under Dirty, so its children are skipped
            // too.
            if ((option == WriteXmlOption.Dirty)
                 && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are emitted only for All; other options yield the bare element and its
            // children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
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
                // XmlConvert.ToString formats the uint without culture settings, so metric 20 is
                // written as 20 and an unloaded object writes 0.
                w.WriteAttributeString("metric", XmlConvert.ToString(this.metric));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // With rn empty and dn set, everything through the last slash outside square
                // brackets is removed. Example: dn a/b[c/d] gives b[c/d], while a/b[c/d]/e gives
                // e. A dn without such a slash is written as is.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving onto attributes, where IsEmptyElement no longer reports
            // on the element itself.
            bool isEmpty = r.IsEmptyElement;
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
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "metric":
                            // XmlConvert.ToUInt32 throws on text such as -1, abc or 4294967296;
                            // the catch below then stores the raw text in xtraProperty, and metric
                            // keeps its earlier value, 0 if none was read.
                            this.metric = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Only derives rn from a dn that came earlier among the attributes; if
                            // rn precedes dn, rn stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unrecognised attribute names are kept in xtraProperty, keyed by what
                            // Utils.FirstCharUpper returns for the name.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches both a failed metric conversion and a throwing Add, writing the
                    // value through the indexer so a later entry for the same key replaces the
                    // earlier one.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // Leaves the attributes with the first Read, then returns at the first end tag
            // encountered.
            while (r.Read())
            {
                // end of XML has reached
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {

                    continue;
                }

                // The tag name picks the class; the new object joins child before it loads its own
                // subtree with the same handle.
                AciBase nmo = ClassFactory.CreateObject(r.Name);
                this.child.Add(nmo);

                nmo.LoadFromXml(r, Acihandle);
            }



        }

        public string MakePDn()
        {
            // Always returns the fixed text None rather than a parent DN.
            return string.Format("None");
        }

        /// <summary>
        /// Copied into dirtyMask0 by MarkDirty: the low four bits set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu ;
        private string childAction;
        private string descr;
        private string lcOwn;
        private uint metric;
        private string modTs;
        private string name;
        private string type;

        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>
        {
            {"DN", 0}
            , {"lcOwn", 2}
            , {"metric", 3}
            , {"modTs", 4}
            , {"name", 5}
            , {"rn", 6}
            , {"type", 8}

        };
    }
}
