/*
 * Models an object that refers back to a source by tDn and moves it to and from XML. It has
 * getters but no setters, so its fields are filled only by LoadFromXml. LoadFromXml reads the
 * known attributes, puts any others into xtraProperty, and loads child elements recursively.
 * WriteXml writes every attribute of its own only under the All option. Under Dirty, a clean
 * object writes nothing, and otherwise, as with any option other than All, the element holds only
 * its children's output.
 */
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class GeoRtSystemRack : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 is binary 1111, which sets bits 0 through 3 of dirtyMask0. WriteXml never tests
        /// single bits here, because every attribute is gated on the All option alone.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public GeoRtSystemRack()
        {
        }

        public GeoRtSystemRack(ManagedObject pMo)
        {
            // Sets the parent link and adds this object to the parent's children, so both sides
            // refer to each other.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites any earlier mask, so the object counts as dirty after this call.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        public string ModTs
        {
            get { return this.modTs; }
        }

        public string TCl
        {
            get { return this.tCl; }
        }

        public string TDn
        {
            get { return this.tDn; }
        }

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "geoRtSystemRack", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all, and its children are skipped too.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }
            w.WriteStartElement(localName);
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
                // When rn is empty but dn is known, everything up to the last slash outside square
                // brackets is removed. For example, "a/b/rtsystemRack" yields "rtsystemRack".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
            // Children get the same option, so under Dirty each child decides on its own whether
            // to write.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop moves the reader onto attributes, where
            // IsEmptyElement would report false.
            bool skipRead = r.IsEmptyElement;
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
                            // Falls back to dn only when the dn attribute came earlier, because
                            // otherwise dn is still null here.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Attributes outside the known set are kept with their first character
                            // raised, so they survive the load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer overwrites, so a repeated key replaces the earlier value instead
                    // of ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (skipRead) return;
            // Each child's LoadFromXml consumes that child's own end element, so the first
            // EndElement seen here closes this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the literal text "None".
            return string.Format("None");
        }

        public static string [] AccessPrivilege = new string []{"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {  }, new string [] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "topSystem", "unspecified"}, new string [] {"0-4294967295"});

        /// <summary>
        /// Unlike a naming tDn, this tDn is ReadOnly and takes no part in the rn, which is fixed.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {  }, new string [] {"0-4294967295"});

        /// <summary>
        /// The rn pattern is the plain text "rtsystemRack" with no bracketed part, and the object
        /// is declared OutputOnly, which matches the lack of setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("GeoRtSystemRack", "geoRtSystemRack", "rtsystemRack", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {  }, new string [] {"admin"}, new AciPropertyMeta [] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
