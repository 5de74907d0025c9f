/*
 * Holds a small read-only record with two timestamp-like strings, loaded from one XML element and
 * written back to it. LoadFromXml maps the known attributes to fields and puts the rest in
 * xtraProperty, then recurses into nested elements through ClassFactory. WriteXml reverses that,
 * and MakeRn always returns the fixed name "adjstats".
 */
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CdpAdjStats:ManagedObject
    {

        public CdpAdjStats()
        {
        }

        public CdpAdjStats(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = {"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2" };
        /// <summary>
        /// Shares the timestamp pattern of ModTsMeta but has an empty list where ModTsMeta lists
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta AdjExpTsMeta = new AciPropertyMeta("AdjExpTs", "adjExpTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The list of class names is empty here, yet LoadFromXml does not consult Meta and still
        /// creates a child for any nested element it meets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CdpAdjStats", "cdpAdjStats", "adjstats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { AdjExpTsMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta });

        private string adjExpTs;
        private string childAction;
        private string modTs;

        public override void MarkDirty()
        {
            // Assigns a fixed mask, replacing any previous value.
            dirtyMask0 = 15;
        }

        public string AdjExpTs { get { return adjExpTs; } }

        protected internal string ChildAction { get { return childAction; } }

        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Adds mo to the child list only; mo's parent is not changed, and the cast fails for
        /// anything that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "cdpAdjStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode skips clean objects entirely and writes dirty ones as attribute-less
            // elements plus their children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("adjExpTs", adjExpTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute repositions the reader.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adjExpTs": adjExpTs = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // An empty rn is rebuilt from the dn already read, stripping everything up
                        // to the last slash outside square brackets.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // A failure while handling an attribute stores its raw text here instead of
                    // propagating.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }

            // Stops at this element's end tag, relying on each child's LoadFromXml consuming its
            // own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                
               
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);       
            }
        }

        /// <summary>
        /// No naming property exists, so the pattern is returned unchanged.
        /// </summary>
        public override string MakeRn()
        {
            String indexpattern = "adjstats";


            return indexpattern;
        }

        public string MakePDn()
        {
            return  String.Format("None");
        }
    }
}
