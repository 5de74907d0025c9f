/*
 * Holds one fabricRtHealthFabricNode object as string fields, named inside its parent by tDn, and
 * moves it to and from XML. Reading takes attributes into fields or xtraProperty, then creates
 * children from nested elements through ClassFactory and recurses. Writing emits all attributes
 * only for the All option and always passes the option down to the children. The static meta
 * fields record the properties, the privileges admin and fabric-equipment, and the rn pattern.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci{
	/// <summary>
	/// Read-only to callers: fields are set only by the tDn constructor and by LoadFromXml.
	/// </summary>
	public class FabricRtHealthFabricNode : ManagedObject {
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        
        private const string MetaClassName = "fabricRtHealthFabricNode";
        public string LcOwn {
            get { return this.lcOwn; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string TCl {
            get { return this.tCl; }
        }
        public string TDn {
            get { return this.tDn; }
        }

        /// <summary>
        /// Hides the base array through new; same two privileges as in Meta.
        /// </summary>
        public static new string [] AccessPrivilege = new string [] {"admin","fabric-equipment"};

        /// <summary>
        /// MakeRn wraps the full tDn in brackets after this prefix.
        /// </summary>
        private const string RnFormat = "rtfaultHealthFabricNode-[{0}]" ;
        /// <summary>
        /// 0b1111 is 15, the value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
		public FabricRtHealthFabricNode() : base() {}
        /// <summary>
        /// Links the parent and then joins its collection; a null pMo fails at the second step.
        /// </summary>
        public FabricRtHealthFabricNode(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		/// <summary>
		/// Like the constructor above, but also records the naming value tDn.
		/// </summary>
		public FabricRtHealthFabricNode(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
					this.tDn = tDn;
        }
        /// <summary>
        /// Sets dirtyMask0 to exactly 15, dropping any other bits it held.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds to child only; the parent link is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

     
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, MetaClassName, option);
        }

        /// <summary>
        /// Nothing is written in Dirty mode unless IsDirty is true; attributes appear only with
        /// All, so Dirty output is a bare element around the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (WriteXmlOption.All == option) {
                // Empty rn falls back to the part of dn after its last slash outside brackets:
                // "n/rtfaultHealthFabricNode-[m/k]" gives "rtfaultHealthFabricNode-[m/k]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", this.tDn);
            }
                        // Children are written with the same option, after this element's
                        // attributes.
                        childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved first because, after MoveToNextAttribute, the reader sits on an attribute and
            // IsEmptyElement no longer reports on the element.
            bool isEmptyElement = r.IsEmptyElement;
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
                       // Depends on dn set before this point, so an rn attribute that precedes dn
                       // cannot use this element's dn.
                       this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                       // Unlisted attributes go to xtraProperty under Utils.FirstCharUpper of
                       // their name.
                       xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                       break;

                    }

                } catch
                { //xtraProperty list
					// A throw while storing a known attribute keeps its value here instead and
					// moves on.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
               
            }
            
            // A self-closing element has nothing more to read.
            if (isEmptyElement)
                return;
            // Loops until the first end tag, this element's own when every child leaves the reader
            // on its own end tag; non-element nodes are passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the class from the element name; the child joins child
                // before loading so order follows the document.
                AciBase acidata = ClassFactory.CreateObject(r.Name);
                child.Add(acidata);
                acidata.LoadFromXml(r, Acihandle);
            }
        }
     
        /// <summary>
        /// tDn "x" gives "rtfaultHealthFabricNode-[x]"; null gives "rtfaultHealthFabricNode-[]".
        /// </summary>
        public override string MakeRn() {
          
            return string.Format(RnFormat, this.tDn);
        }
        /// <summary>
        /// Returns "None" no matter what the object holds.
        /// </summary>
        public string MakePDn() {
          
            return string.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Only Status is ReadWrite; up to three of created, modified, deleted separated by commas,
        /// or empty, match its pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "faultRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming access: this is the value MakeRn inserts.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same two privileges as AccessPrivilege, a naming pattern matching RnFormat, and
        /// one meta for each written attribute except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtHealthFabricNode", "fabricRtHealthFabricNode", "rtfaultHealthFabricNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
