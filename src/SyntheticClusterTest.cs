/*
 * Represents the clustertest object, which has no naming property: its rn template in Meta is
 * fixed text, and MakePDn returns the fixed parent path synthuni. Apart from the inherited dn, rn
 * and status, it carries only read-only fields, so none of its own properties set dirty bits.
 * WriteXml emits attributes according to the option and the dirty bits, then writes its children.
 * LoadFromXml fills the fields from reader attributes, moves unknown or unparsable ones into
 * xtraProperty, and recurses into child elements created by ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Xml.Serialization;

namespace Calranex.Aci {
    /// <summary>
    /// This is SyntheticClusterTest  class.
    /// </summary>
    public class SyntheticClusterTest : ManagedObject {

        private String childAction;
        private String lcOwn;
        private String modTs;
        private ushort uid;
        /// <summary>
        /// Covers only the shared low bits that WriteXml tests: 0x01 dn, 0x02 rn, 0x04 status and
        /// 0x08 extra properties, so 1+2+4+8 = 0x0f.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;
        public static String[] AccessPrivilege = { "admin" };

    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				(uint)0,
				(uint)256,
				null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
		    null, // regex
			    new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
        	new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				(uint)0,
				(uint)256,
				null, // regex
			    new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string),
            _VersionMeta.Version102j, // introMeta Version
            AciPropertyMeta.AccessType.ReadWrite,
				null,
				null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
        	new string[] {}, new string[] {"0-4294967295"});

    	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",typeof(ushort),
			    _VersionMeta.Version102j, // introMeta Version
		    AciPropertyMeta.AccessType.ReadOnly,
				null,
				null,
		    null, // regex
			    new string[] {}, new string[] {"0-4294967295"});


            /// <summary>
            /// The rn template "clustertest" contains no property placeholder, and this class
            /// defines no MakeRn override.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticClusterTest","syntheticClusterTest","clustertest",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.InputOutput, new String[] {"SyntheticClusterTestShardInstance","SyntheticCtAv","SyntheticCtSubtree"},
                new String[] { "admin" },
                new AciPropertyMeta[] {
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    RnMeta,
                    StatusMeta,
                    UidMeta});

        /// <summary>
        /// Only LoadFromXml fills this, and WriteXml emits it only under All.
        /// </summary>
        protected internal String ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// lcOwn, modTs and uid have getters only and are filled solely by LoadFromXml.
        /// </summary>
        public String LcOwn {
            get {
                return lcOwn;
            }
        }

        public String ModTs {
            get {
                return modTs;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        private static Dictionary<string, int> lookupTable;

        public SyntheticClusterTest(){
	
        }
	
        /// <summary>
        /// pMo must be non-null. The object is given pMo as its parent and is also added to pMo.
        /// </summary>
        public SyntheticClusterTest(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds to the child list only; the child's parent link is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Sets all four shared bits at once, so a Dirty write emits dn, rn, status and the extra
        /// properties.
        /// </summary>
        public override void MarkDirty(){
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syntheticClusterTest", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object returns before its start tag, so its children are never
            // written either.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // The read-only attributes childAction, lcOwn, modTs and uid appear only under All.
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x01)) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // If rn is empty but dn is not, the text after the last / outside square brackets is
            // written. For example, dn "synthuni/clustertest" yields "clustertest". A dn without
            // such a / is written whole.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x02)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x04))
            w.WriteAttributeString("status", status);
            // uid is omitted if LoadFromXml stored its unparsable raw text in xtraProperty,
            // because the loop below writes that text.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // All extra attributes depend on the single 0x08 bit.
            if(option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x08)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before the end tag, with the same option.
            childWriteXml(w, option);
        w.WriteEndElement();
        }

        /// <summary>
        /// Returns the fixed parent path "synthuni", which is also the first part of the shard
        /// instance's parent path "synthuni/clustertest".
        /// </summary>
        public String MakePDn() {
        	return string.Format("synthuni");
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read first, because once the reader moves onto an attribute, IsEmptyElement
            // no longer reports on the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Fields are set directly, bypassing both validation and the dirty bits.
            while ( r.MoveToNextAttribute()) {
				try {
                    switch (r.Name) {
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
                            // An empty rn is derived from dn, which works only if dn came among
                            // the earlier attributes.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A non-numeric value, or one outside 0 to 65535, makes ToUInt16
                            // throw, and the catch then stores the raw text as Uid instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes go into xtraProperty under a name with an
                            // upper first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches any failure from the switch, so one bad attribute does not stop the
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            if (!empty) {
                while (r.Read()) {
                    // Each child consumes its own end tag, so the next EndElement seen here
                    // belongs to this element.
                    if (r.NodeType == XmlNodeType.EndElement) return;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
    }
}
