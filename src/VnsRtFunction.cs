/*
 * Holds one managed object named by its target dn and converts it to and from the XML element
 * vnsRtFunction. LoadFromXml fills the private fields and the inherited dn, rn and status from
 * attributes, and keeps unrecognised attributes in xtraProperty. It then builds each nested
 * element through ClassFactory and loads it recursively. WriteXml emits the same attributes, then
 * the children through childWriteXml. MakeRn rebuilds the relative name from tDn in the shape the
 * Meta template gives, and the static descriptors record each property and the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Dynamic;


namespace Calranex.Aci {
    public class VnsRtFunction : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const UInt32 FLD_MASK0 = 0xfu;
        
        private static Dictionary<string, int> propertyIndex = null;

        public VnsRtFunction() {
        }
        public VnsRtFunction(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The object is attached to the parent before tDn is assigned, so while AddManagedObject
        /// runs this object's tDn is still null.
        /// </summary>
        public VnsRtFunction(ManagedObject pMo, string tDn) {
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
            WriteXml(w, "vnsRtFunction", option);
        }

        /// <summary>
        /// Under the Dirty option a clean object writes nothing, children included. A dirty one
        /// writes a bare element followed by its children, since every attribute is guarded by
        /// option All.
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
            // An unset rn is cut from dn by deleting everything up to the last slash outside
            // square brackets, using the balancing group d to track depth: dn
            // uni/tn-a/rtfunction-[uni/tn-a/x] gives rtfunction-[uni/tn-a/x]. A dn without such a
            // slash is written whole.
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
            // Read before the attribute loop, because once the reader is on an attribute
            // IsEmptyElement returns false.
            bool isEmpty = r.IsEmptyElement;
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
                        // rn is derived from dn only when dn has already been read, so this relies
                        // on dn preceding rn in the element; if it does not, the empty value is
                        // kept.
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
                    // If anything in the switch throws, such as the Add call, the value is written
                    // through the xtraProperty indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty)
                return;
            // Text, whitespace and comment nodes are skipped, and the loop ends at the first
            // EndElement. This relies on each child's LoadFromXml leaving the reader at that
            // child's own end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Only the element name chooses the class; the object is added to child before its
                // attributes are read.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches the Meta template rtfunction-{[TDn]}: tDn uni/tn-a/x gives
        /// rtfunction-[uni/tn-a/x], and a null tDn gives rtfunction-[].
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtfunction-[{0}]", tDn);
        }

        public String MakePDn() {
            return String.Format("None");
        }

        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "admin"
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
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, T, and a 24-hour
        /// hh:mm:ss time. It then allows an optional three-digit fraction and an optional +hh:mm
        /// offset.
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
            "vnsVFunc"
        }
        
		, new string[] {
			"0-4294967295"
		}

		);


        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
        }
        
        , new string[] {
            "0-4294967295"
        }
        );

        /// <summary>
        /// Ties the class and element names and the rn template to the seven property descriptors,
        /// of which only status is ReadWrite and tDn is the Naming one; childAction has no
        /// descriptor although both XML methods handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtFunction", "vnsRtFunction", "rtfunction-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }
        
		, new string[] {
			"access-connectivity-l1",
			"admin"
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
