/*
 * Holds one fabricRtHIfPolCons object as string fields, named inside its parent by tDn, and moves
 * it to and from XML. It has one more field than its fabricRtHIfPol counterpart, tSKey, read and
 * written after tDn. LoadFromXml takes known attributes into fields and the rest into
 * xtraProperty. It then builds each child element through ClassFactory, adds it to child and lets
 * it read its own subtree. WriteXml writes the attributes and then the children, and the static
 * meta fields list the eight properties together with the naming pattern.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci{
	/// <summary>
	/// Callers can read the fields but only the tDn constructor and LoadFromXml assign them.
	/// </summary>
	public class FabricRtHIfPolCons : ManagedObject {
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private string tSKey;
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        
        private const string MetaClassName = "fabricRtHIfPolCons";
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
        public string TSKey {
            get { return this.tSKey; }
        }

        /// <summary>
        /// The new keyword hides the base array; its three entries equal the privileges listed in
        /// Meta.
        /// </summary>
        public static new string [] AccessPrivilege = new string [] {"access-connectivity-l1","access-protocol-l1","admin"};

        /// <summary>
        /// Filled by MakeRn with tDn, so the rn is the whole target dn wrapped in brackets after a
        /// fixed prefix.
        /// </summary>
        private const string RnFormat = "rtl1HIfPolCons-[{0}]" ;
        /// <summary>
        /// Four low bits set, value 15; MarkDirty writes it over the whole of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
		public FabricRtHIfPolCons() : base() {}
        /// <summary>
        /// Sets the parent link, then registers with the parent; a null pMo throws on the second
        /// call.
        /// </summary>
        public FabricRtHIfPolCons(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		/// <summary>
		/// As the one-argument constructor, then stores tDn, the only input MakeRn uses.
		/// </summary>
		public FabricRtHIfPolCons(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
					this.tDn = tDn;
        }
        /// <summary>
        /// Overwrites dirtyMask0 with 15 instead of adding bits, so earlier markings are lost.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to child without touching the child's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

     
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, MetaClassName, option);
        }

        /// <summary>
        /// With Dirty, an object that is not dirty is skipped along with its whole subtree. Every
        /// attribute, tSKey included, is guarded by All, so any other option writes an element with
        /// no attributes.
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
                // The pattern counts brackets and removes the longest prefix ending in a slash
                // outside brackets: dn "a/rtl1HIfPolCons-[b/c]" gives "rtl1HIfPolCons-[b/c]". If
                // dn has no such slash nothing matches and rn is the whole dn.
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
            
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tSKey", this.tSKey);
            }
                        // The same option goes down to every child.
                        childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before moving to attributes, since IsEmptyElement on an attribute node does
            // not describe the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and passed on to each child loaded below.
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
                       // Falls back only when this rn is empty and dn was already set, either by
                       // an earlier dn attribute in this element or before the call.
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
                       
                       case "tSKey":
                       // tSKey is the one attribute this class reads beyond those of
                       // FabricRtHIfPol.
                       this.tSKey = r.Value;
                       break;
                       
                       default:
                       // Unknown attribute names are kept in xtraProperty, keyed by
                       // Utils.FirstCharUpper of the name.
                       xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                       break;

                    }

                } catch
                { //xtraProperty list
					// Any exception while assigning a known attribute sends its raw value to
					// xtraProperty, so the loop reaches the remaining attributes.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
               
            }
            
            // No children or end tag follow a self-closing element.
            if (isEmptyElement)
                return;
            // Ends at the first end tag met, which is this element's own provided each child's
            // LoadFromXml stops on its own end tag; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class; the child is listed before loading, keeping
                // document order.
                AciBase acidata = ClassFactory.CreateObject(r.Name);
                child.Add(acidata);
                acidata.LoadFromXml(r, Acihandle);
            }
        }
     
        /// <summary>
        /// With tDn "x" this yields "rtl1HIfPolCons-[x]"; null tDn yields "rtl1HIfPolCons-[]".
        /// </summary>
        public override string MakeRn() {
          
            return string.Format(RnFormat, this.tDn);
        }
        /// <summary>
        /// Always returns "None" and uses no field.
        /// </summary>
        public string MakePDn() {
          
            return string.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern asks for year-month-day, a T, hours 00 to 23, minutes and seconds, then an
        /// optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three comma-joined values from
        /// created, modified and deleted, or none.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// These allowed words differ from the tCl list in FabricRtHIfPol.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cnwAggrIf", "cnwPhysIf", "defaultValue", "l1EthIf", "l1PhysIf", "pcAggrIf", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming access marks tDn as the value that appears in the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists eight property metas, one for each attribute WriteXml writes except childAction;
        /// the rn pattern agrees with RnFormat.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtHIfPolCons", "fabricRtHIfPolCons", "rtl1HIfPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "access-protocol-l1", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});
    }
}
