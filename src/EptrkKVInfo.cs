/*
 * Holds one key/value pair as a managed object named "kvinfo-{key}" and converts it to and from an
 * "eptrkKVInfo" XML element. The Key and Value setters set bits in the inherited dirty mask.
 * WriteXml with the Dirty option reads those bits to emit only changed attributes, while All also
 * writes the read-only ones. LoadFromXml copies attributes straight into fields without touching
 * the mask, and keeps unknown or unparseable attributes in xtraProperty. It then builds and loads
 * child elements through ClassFactory. Static metadata records each property's access type, length
 * limits and patterns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EptrkKVInfo : ManagedObject
    {
        public EptrkKVInfo()
        {
          
        }

        /// <summary>
        /// Links both ways: records pMo as parent, then registers this object with pMo. pMo is
        /// dereferenced, so a null parent throws.
        /// </summary>
        public EptrkKVInfo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string childAction;
        private string key;
        private string lcOwn;
        private string modTs;
        private ushort uid;
        private string value;
        /// <summary>
        /// Dirty bits as WriteXml tests them: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties,
        /// 0x10 key, 0x20 value. FLD_MASK0 (0x3f) is all six together.
        /// </summary>
        private const uint FLD_MASK0_KEY = (uint)0x10;
        private const uint FLD_MASK0_VALUE = (uint)0x20;
        private const uint FLD_MASK0 = (uint)0x3f;
        private static Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {"admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Naming property with length 1 to 512, matching the StringLength check on Key.
        /// </summary>
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern "kvinfo-{key}" is the same one MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EptrkKVInfo", "eptrkKVInfo", "kvinfo-{key}", _VersionMeta.Version103n, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "fabric-protocol-util", "tenant-ext-connectivity-util", "tenant-protocol-util"}, new AciPropertyMeta[] {
         DnMeta, KeyMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, UidMeta, ValueMeta
        });

        /// <summary>
        /// Sets every bit, so a Dirty write emits dn, key, rn, status, value and extras.
        /// childAction, lcOwn, modTs and uid still appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        // Properties
        protected internal string ChildAction 
        { 
            get
            {
                return childAction;
             }
        }
        [StringLength(512, MinimumLength = 1)]
        public string Key 
        { 
            get
            {
                 return key;
            }
            set 
            {
                           // Validation runs before the mask and field change, so an empty or
                           // over-512-character key throws ValidationException and leaves both
                           // untouched.
                           Validator.ValidateProperty(value, 
            new ValidationContext(this, null, null) { MemberName = "Key" });
                this.dirtyMask0 |= FLD_MASK0_KEY;
                key = value;
            }
        }

        public string LcOwn 
        { 
            get
            {
                return lcOwn;
             }
        }

        public string ModTs 
        { 
            get
            {
                return modTs;
             }
        }

        public ushort Uid 
        { 
            get
            {
                return uid;
             }
        }
        public string Value 
        { 
            get
            {
                 return value;
            }
            set 
            {
                // No validation here: any string is stored and marks the value bit.
                this.dirtyMask0 |= FLD_MASK0_VALUE;
                this.value = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list directly, without setting the child's parent as the
            // constructor does.
            this.child.Add(mo);
        }

        #region WriteXml region

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eptrkKVInfo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with nothing dirty, no element is written at all, so children are
            // skipped too.
            if (option ==WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Pattern for the gated attributes: any option other than Dirty always writes them,
            // and Dirty writes them only when their bit is set.
            if (option !=WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & 0x1) != 0x0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option !=WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & FLD_MASK0_KEY) != 0x0))
            {
                w.WriteAttributeString("key", this.key);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option !=WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & 0x2) != 0x0))
            {
                // When rn is empty but dn is set, the regex strips everything up to the last "/"
                // outside square brackets. For example, "uni/a/kvinfo-k" gives "kvinfo-k", and
                // "a/kvinfo-[b/c]" gives "kvinfo-[b/c]" because the slash inside brackets is
                // skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option !=WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & 0x4) != 0x0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // A "Uid" entry exists only when loading could not parse uid. The extras loop then
            // writes that raw text as "uid", so this check avoids a duplicate attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option !=WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & FLD_MASK0_VALUE) != 0x0))
            {
                w.WriteAttributeString("value", this.value);
            }
            if (option !=WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (this.dirtyMask0 & 0x8) != 0x0))
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Children are written inside this element, before its end tag.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml region

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element node, before MoveToNextAttribute moves
            // it onto attributes.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "key":
                            key = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // The fallback uses the dn already read, so it only applies when dn
                            // comes before rn in the attribute order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // ToUInt16 throws on non-numeric text or values above 65535. The catch
                            // then keeps the raw text under "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "value":
                            value = r.Value;
                            break;
                        default:
                            // Add throws on a key already present. The catch then overwrites with
                            // the indexer, so the last duplicate wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag to read.
            if (isEmptyElement) return;
            // Non-element nodes are skipped. Each child element is created by name, added to child
            // before loading, and loaded with the same handle. The first EndElement met ends the
            // loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region MakeRn region
        public override string MakeRn()
        {
            // A null key formats as empty, giving "kvinfo-".
            return string.Format("kvinfo-{0}", key);
        }
        #endregion

        #region MakePDn region

        public string MakePDn()
        {
            // Always returns the fixed text "None", whatever the object's state.
            return string.Format("None");
        }

        #endregion
    }
}
