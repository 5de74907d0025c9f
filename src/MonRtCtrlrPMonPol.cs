using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    using System.ComponentModel;

    /// <summary>
    /// Read-only relation from a monitoring policy to a controller profile, named by the target's
    /// DN (tDn); the class meta marks it output-only.
    /// </summary>
    public class MonRtCtrlrPMonPol : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        public MonRtCtrlrPMonPol(){
        }

        public MonRtCtrlrPMonPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Attaches to the parent and names the relation by the target DN.
        /// </summary>
        public MonRtCtrlrPMonPol(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string TCl {
            get {
                return this.tCl;
            }
        }

        public string TDn {
            get {
                return this.tDn;
            }
        }

        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }



        /// <summary>
        /// To update the DME (input) object in XML format into an output stream. 
        /// As an input, the methods writes a DME object (the same format https://ip/doc/html/ObjectsInaFile.html) into an output XML stream. 
        /// As an output, the methods converts DME object to XML data.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "monRtCtrlrPMonPol",option);
        }
        /// <summary>
        /// Updates the DME (input) object in XML format into an output stream with the specified custom source. 
        /// </summary>
        /// <param name="localName">Element name to write the object under.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All){
			// A Dirty write skips a clean object, and its children, entirely.
			if (option == WriteXmlOption.Dirty && !IsDirty()){
				return;
			}
            w.WriteStartElement(localName);
			
			// Every attribute is written only for a full write, so a Dirty write puts out a bare
			// element plus dirty children.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			
			// When rn is empty but dn is set, the RN written is the last DN segment, e.g. dn
			// "a/b/rtx-[c]" gives "rtx-[c]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
			

			this.childWriteXml(w, option);
			w.WriteEndElement();
        }



        /// <summary>
        /// Creates a DME (input) object to hold DME data for the object and its children to initialize the DME from the XML data.  As an input, the methods converts XML data into DME objects. As an output, the methods initializes the DME object with XML data. So if XML data represents a tree, then the DME object would represent a tree reflecting the entire tree structure. 
        /// </summary>
        /// <param name="r">XmlReader to get the DME data for the new object from. As an input, the methods converts XML data into DME objects. As an output, the methods initializes the DME object with XML data.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null){
            // Read before the attribute loop, because moving onto attributes changes what
            // IsEmptyElement reports.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
                try{
                    switch (r.Name) {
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
                            // A blank rn falls back to the last segment of dn, but only if dn came
                            // earlier in the attribute order; otherwise rn stays blank.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = (r.Value);
                            break;
                        case "tDn":
                            this.tDn = (r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a capitalised key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // An attribute whose assignment throws is stored as an extra property instead
                    // of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty){
                return;
            }
            // Each child element is built by name through the factory and loads its own subtree;
            // the first end tag ends this element.
            while (r.Read()){
                if (r.NodeType == XmlNodeType.EndElement){
                    return;
                }
                if (r.NodeType != XmlNodeType.Element){
                    continue;
                }
				AciBase child_ = ClassFactory.CreateObject(r.Name);
				this.child.Add(child_);
				child_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes the RN for this managed object.
        /// </summary>
        public override string MakeRn() {
            // The RN embeds tDn in brackets, so tDn must be set first; with a null tDn the result
            // is "rtvmmCtrlrPMonPol-[]".
            return string.Format("rtvmmCtrlrPMonPol-[{0}]", tDn);
        }

        /// <summary>
        /// Makes the PDn for this managed object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }


        public static string[] AccessPrivilege = { 
			"access-connectivity-l1", 
			"access-protocol-ops", 
			"admin", 
			"ops",
			
		};

        #region Property metadata
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
			new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] { "defaultValue", "never" },
			new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[0],
			new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			new string[] { "defaultValue", "unspecified", "vmmCtrlrP" },
			new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
		#endregion

        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtCtrlrPMonPol","monRtCtrlrPMonPol", "rtvmmCtrlrPMonPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[0],
			new string[] { "access-connectivity-l1", "access-protocol-ops", "admin", "ops" },
			new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Dirty bits set by MarkDirty; all four low bits are on.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        private static Dictionary<string, int> propertyIndex;
    }
}
