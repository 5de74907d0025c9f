/*
 * Carries one managed object keyed by its target dn and maps it to and from the XML element
 * vnsRtGraphDefToGraph. LoadFromXml walks the attributes into fields and keeps unknown ones in
 * xtraProperty. It then creates and recursively loads a child object for each nested element.
 * WriteXml writes the same attributes before the children, so the inherited dn, rn, status and
 * child are the state both directions share. MakeRn derives the relative name from tDn, and the
 * static descriptors list each property and the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Dynamic;


namespace Calranex.Aci {
    public class VnsRtGraphDefToGraph : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const UInt32 FLD_MASK0 = 0xfu;
        
        private static Dictionary<string, int> propertyIndex = null;

        public VnsRtGraphDefToGraph() {
        }
        public VnsRtGraphDefToGraph(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Apart from LoadFromXml, this overload is the only place that sets tDn, and it does so
        /// after the parent link and registration.
        /// </summary>
        public VnsRtGraphDefToGraph(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Sets every bit of FLD_MASK0 at once, replacing whatever dirtyMask0 held.
        /// </summary>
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
            WriteXml(w, "vnsRtGraphDefToGraph", option);
        }

        /// <summary>
        /// Skips the whole subtree for a clean object under Dirty. Attributes are emitted only for
        /// option All, in a fixed order ending with tCl and tDn, and the children follow inside the
        /// same element.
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
            // With rn empty and dn set, everything through the last slash outside brackets is
            // deleted: dn uni/tn-a/g-1/rtvzGraphDefToGraph-[uni/tn-a/x] gives
            // rtvzGraphDefToGraph-[uni/tn-a/x]. If no slash lies outside brackets, dn is written
            // unchanged.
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

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first because moving onto attributes makes IsEmptyElement report false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child is read, and the same handle is handed to each
            // child below.
            SetHandle(Acihandle);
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
                        // Derivation here needs dn from an earlier attribute; a non-empty rn is
                        // always taken as given.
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
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Fallback for any exception in the switch, storing the value through the
                    // xtraProperty indexer.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // No children follow a self-closing tag, so the method returns with the reader still
            // on the element or its last attribute.
            if (isEmpty)
                return;
            // Consumes nodes until this element's end tag, skipping text and comments. This
            // depends on each child's LoadFromXml stopping on that child's own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the type from the element name alone.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Puts tDn inside brackets after rtvzGraphDefToGraph-, the form named by the Meta
        /// template; a null tDn yields rtvzGraphDefToGraph-[].
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtvzGraphDefToGraph-[{0}]", tDn);
        }

        public String MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Holds the same two privilege names that Meta is built with.
        /// </summary>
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


        /// <summary>
        /// The timestamp pattern requires YYYY-MM-DD, T and hh:mm:ss with hours 00 to 23. It allows
        /// an optional .fff fraction and a +hh:mm offset, with no negative offset.
        /// </summary>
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


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "unspecified",
            "vzGraphDef"
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        /// <summary>
        /// tDn is the Naming property; all the others except status are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
        }
        
        , new string[] {
            "0-4294967295"
        }
        );

        /// <summary>
        /// Gathers the seven descriptors under the rn template rtvzGraphDefToGraph-{[TDn]} with
        /// OutputOnly access; childAction, although read and written as XML, is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtGraphDefToGraph", "vnsRtGraphDefToGraph", "rtvzGraphDefToGraph-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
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
