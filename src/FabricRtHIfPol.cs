/*
 * Holds one fabricRtHIfPol object as string fields, named inside its parent by tDn, and moves it
 * to and from XML. LoadFromXml fills the fields from the current element's attributes and keeps
 * unknown ones in xtraProperty. It then creates each child element through ClassFactory and
 * recurses into it with the same handle. WriteXml emits the same attributes, then the children,
 * under the element name fabricRtHIfPol. The static meta fields describe each property and a
 * naming pattern that agrees with RnFormat.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci{
	/// <summary>
	/// No public setters exist, so fields change only through the tDn constructor and LoadFromXml.
	/// </summary>
	public class FabricRtHIfPol : ManagedObject {
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        
        private const string MetaClassName = "fabricRtHIfPol";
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
        /// Hides the base member through new and holds the same three privileges as Meta below; a
        /// read through the base type gets the base array instead.
        /// </summary>
        public static new string [] AccessPrivilege = new string [] {"access-connectivity-l1","access-protocol-l1","admin"};

        /// <summary>
        /// MakeRn puts the whole tDn inside the brackets, slashes included.
        /// </summary>
        private const string RnFormat = "rtinfraHIfPol-[{0}]" ;
        /// <summary>
        /// Binary 1111, that is 15, which MarkDirty stores as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
		public FabricRtHIfPol() : base() {}
        /// <summary>
        /// pMo is dereferenced, so it must not be null; the parent link is set first, then the
        /// object joins the parent's collection.
        /// </summary>
        public FabricRtHIfPol(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		/// <summary>
		/// Same as the one-argument form, and also stores the naming value that MakeRn formats.
		/// </summary>
		public FabricRtHIfPol(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
					this.tDn = tDn;
        }
        /// <summary>
        /// Plain assignment, so any bits set earlier in dirtyMask0 are replaced by 15 rather than
        /// combined with it.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only appends; unlike the constructors taking pMo, it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

     
        /// <summary>
        /// Uses the class name as the element name; the other overload lets a caller pick the name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, MetaClassName, option);
        }

        /// <summary>
        /// In Dirty mode an unchanged object writes nothing, not even its children. Only All writes
        /// attributes, so a dirty object in Dirty mode yields a bare element that wraps its
        /// children's Dirty output.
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
                // When rn is missing it is taken from the last dn segment: dn
                // "a/b/rtinfraHIfPol-[x]" gives "rtinfraHIfPol-[x]".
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
                        // Children get the same option, so Dirty filtering applies at every level
                        // below.
                        childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement no longer reports on the element; the flag decides whether child
            // nodes follow.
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
                       // dn holds whatever was set before this attribute, so the fallback uses
                       // this element's dn only when dn came earlier. Slashes inside brackets are
                       // not split points: dn "p/rtinfraHIfPol-[q/r]" gives "rtinfraHIfPol-[q/r]".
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
                       // Any attribute not named above is kept under its name passed through
                       // Utils.FirstCharUpper.
                       xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                       break;

                    }

                } catch
                { //xtraProperty list
					// If an assignment above throws, the raw value is kept the same way and
					// reading goes on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
               
            }
            
            // A self-closing element has no children and no end tag to wait for.
            if (isEmptyElement)
                return;
            // Stops at the first end tag, which is this element's own as long as each child's
            // LoadFromXml consumes its subtree through its end tag, as this method does; text,
            // whitespace and comments are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Added to child before it loads, so children stay in document order even if one
                // fails partway.
                AciBase acidata = ClassFactory.CreateObject(r.Name);
                child.Add(acidata);
                acidata.LoadFromXml(r, Acihandle);
            }
        }
     
        /// <summary>
        /// With tDn "x" this gives "rtinfraHIfPol-[x]"; a null tDn formats as empty, giving
        /// "rtinfraHIfPol-[]".
        /// </summary>
        public override string MakeRn() {
          
            return string.Format(RnFormat, this.tDn);
        }
        /// <summary>
        /// Returns the fixed string "None" and reads no field.
        /// </summary>
        public string MakePDn() {
          
            return string.Format("None");
        }
        /// <summary>
        /// Nothing in this class reads these meta fields. Dn, Rn and the others are ReadOnly, and
        /// TDn is the Naming property that MakeRn places in the rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern takes up to three of created,
        /// modified, deleted joined by commas, such as "created,modified", and also the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// OutputOnly; the pattern rtinfraHIfPol-{[TDn]} matches RnFormat, and the list covers
        /// every attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtHIfPol", "fabricRtHIfPol", "rtinfraHIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "access-protocol-l1", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
