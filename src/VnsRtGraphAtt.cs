/*
 * Represents one managed object identified by a target dn, read from and written to the XML
 * element vnsRtGraphAtt. Reading fills fields from attributes, stores the rest in xtraProperty and
 * creates a child object for every nested element through ClassFactory. Writing emits the
 * attributes and then those children. MarkDirty and the option passed to WriteXml decide how much
 * is written, and MakeRn builds the relative name from tDn. Static descriptors describe each
 * property and the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Dynamic;


namespace Calranex.Aci {
    public class VnsRtGraphAtt : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Has the four low bits set; MarkDirty stores the whole mask in the inherited dirtyMask0
        /// rather than setting single field bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        
        private static Dictionary<string, int> propertyIndex = null;

        public VnsRtGraphAtt() {
        }
        public VnsRtGraphAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is set only after SetParentManagedObject and AddManagedObject have run, so neither
        /// sees it.
        /// </summary>
        public VnsRtGraphAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string TCl {
            get { return tCl; }
        }
        public string TDn {
            get { return tDn; }
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
            WriteXml(w, "vnsRtGraphAtt", option);
        }

        /// <summary>
        /// Only option All writes attributes. With Dirty, a clean object returns before anything is
        /// written and a dirty one writes an empty element plus its children. Any other option
        /// writes that bare element with children whether or not the object is dirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) { 
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) 
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)

                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty and dn is not, rn becomes dn minus its prefix up to the last slash
            // at bracket depth zero: dn uni/tn-a/brc-b/rtvzGraphAtt-[uni/tn-a/brc-b] gives
            // rtvzGraphAtt-[uni/tn-a/brc-b].
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)

                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It leaves the reader on the matching
        /// end tag, or, for a self-closing element, on the element or its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order, so fields set earlier in the loop, such as
            // dn, are visible to later cases.
            while (r.MoveToNextAttribute()) {
                try {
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
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Any attribute without a field is kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper of its name.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Reached when a case throws; the value is stored through the indexer instead
                    // of Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            if (isEmpty)
                return;
            // Each pass moves to the next node. Non-element nodes are skipped, and the first
            // EndElement stops the loop, which depends on children stopping on their own end tags.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The new object is placed in child before loading, and the same handle is passed
                // down so every descendant receives it.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The template rtvzGraphAtt-{[TDn]} in Meta corresponds to this format; with tDn
        /// uni/tn-a/brc-b the result is rtvzGraphAtt-[uni/tn-a/brc-b].
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtvzGraphAtt-[{0}]", tDn);
        }

        /// <summary>
        /// Always the literal None, independent of dn or tDn.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }

        public static string[] AccessPrivilege = {
            "admin",
            "nw-svc-policy"
        }
        ;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        
        , new string[] {
            "0-4294967295"
        }
        );


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf"
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never"
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
        }
        
        , new string[] {
            "0-4294967295"
        }
        );


        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// created,modified; status is the one ReadWrite property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "unspecified",
            "vzBrCP"
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        /// <summary>
        /// tDn is the Naming property whose value MakeRn places between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
        }
        
        , new string[] {
            "0-4294967295"
        }
        );

        /// <summary>
        /// Holds the class and element names, the rn template, OutputOnly access, the same
        /// privileges as AccessPrivilege, and the seven descriptors; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtGraphAtt", "vnsRtGraphAtt", "rtvzGraphAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }
        
		, new string[] {
			"admin",
			"nw-svc-policy"
		}
		


        
        , new AciPropertyMeta[] {
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            RnMeta,
            StatusMeta,
            TClMeta,
            TDnMeta

        }
        
		);


    }
}
