using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    using System.ComponentModel;

    /// <summary>
    /// Read-only relation from a monitoring policy to an endpoint profile, named by the target's DN
    /// (tDn); output-only.
    /// </summary>
    public class MonRtEppToMonPol : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        public MonRtEppToMonPol(){
        }

        public MonRtEppToMonPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public MonRtEppToMonPol(ManagedObject pMo, string tDn) {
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
            WriteXml(w, "monRtEppToMonPol",option);
        }
        /// <summary>
        /// Updates the DME (input) object in XML format into an output stream with the specified custom source. 
        /// </summary>
        /// <param name="localName">Element name to write the object under.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All){
			// A Dirty write of a clean object emits nothing, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty()){
				return;
			}
            w.WriteStartElement(localName);
			
			// All attributes are written only for a full write.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			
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
            // Taken before the attribute walk so it reflects the element itself.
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
                            // Falls back to dn only when dn was read earlier; attribute order
                            // matters here.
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // A value whose assignment throws is kept as an extra property instead of
                    // failing the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty){
                return;
            }
            // Child elements become factory-made objects that load their own subtrees; stops at
            // this element's end tag.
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
            // tDn is placed inside brackets in the RN, so set it first; null gives
            // "rtfvEppToMonPol-[]".
            return string.Format("rtfvEppToMonPol-[{0}]", tDn);
        }

        /// <summary>
        /// Makes the PDn for this managed object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }


        public static string[] AccessPrivilege = { 
			"admin", 
			"ops", 
			"tenant-protocol-ops",
			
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
		/// <summary>
		/// The target class can be any of several endpoint-profile classes listed here.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			new string[] { "defaultValue", "fvAREpP", "fvBrEpP", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvRtdEpP", "fvSvcEpP", "unspecified" },
			new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
		#endregion

        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtEppToMonPol","monRtEppToMonPol", "rtfvEppToMonPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[0],
			new string[] { "admin", "ops", "tenant-protocol-ops" },
			new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// MarkDirty sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        private static Dictionary<string, int> propertyIndex;
    }
}
