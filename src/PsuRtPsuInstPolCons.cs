/*
 * Represents one output-only managed object with the fixed relative name "rtpsuInstPolCons", and
 * moves it between XML and fields. Static descriptors give each attribute's access, pattern and
 * allowed constants. LoadFromXml reads the attributes and then any nested objects, and WriteXml
 * emits them again recursively through the inherited child list. Every property except Status is
 * read-only, so values arrive only from XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class PsuRtPsuInstPolCons : ManagedObject
    {
        /// <summary>
        /// Holds the same two privileges that are given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] {"0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] {"0-4294967295" } );
        /// <summary>
        /// Matches a date, a T, then a time of day, with an optional three-digit fraction and an
        /// optional +hh:mm offset; "defaultValue" and "never" are also permitted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {"0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] {"0-4294967295" } );
        /// <summary>
        /// The only writable property; the pattern allows up to three comma-separated values from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" } );
        /// <summary>
        /// Lists the three class names tCl may hold.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptPsgP", "unspecified"  }, new string[] {"0-4294967295" } );
        /// <summary>
        /// Unlike a naming property, TDn is ReadOnly here, because the rn in Meta is a constant.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] {"0-4294967295" } );

        /// <summary>
        /// The rn template "rtpsuInstPolCons" has no placeholder, so every instance has the same
        /// relative name under its parent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PsuRtPsuInstPolCons", "psuRtPsuInstPolCons", "rtpsuInstPolCons", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  },  new string[] { "admin", "fabric-protocol-util"  }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta  }  );

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// 15 is binary 1111, the value MarkDirty writes.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        private static Dictionary<string, int> propertyIndex;

        public PsuRtPsuInstPolCons()
        {
        }

        /// <summary>
        /// Links the object to the parent in both directions, first through the back reference and
        /// then through the parent's child list.
        /// </summary>
        public PsuRtPsuInstPolCons(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole inherited mask with its four low bits set.
            dirtyMask0 = (uint)15;
        }


        protected internal string ChildAction
        {
            get
            {
                return childAction;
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

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }
        }


        /// <summary>
        /// Appends mo without setting its parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "psuRtPsuInstPolCons" as the element name.
            WriteXml(w, "psuRtPsuInstPolCons", option);


        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object returns before any output, so none of its children
            // are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);
            // Outside All mode the attributes are left out and only the child elements appear.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // An empty rn is rebuilt from dn by dropping everything up to the last '/' that is
            // outside brackets, so "uni/a/rtpsuInstPolCons" yields "rtpsuInstPolCons".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }

            // Children are serialised inside this element, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, where IsEmptyElement would read false.
            var empty = r.IsEmptyElement; //current element, such as <a />
            SetHandle(Acihandle);

            // Each attribute has its own try, so a failure does not stop the rest of the loop.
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only when dn appeared earlier among the
                            // attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        default:
                            // Unknown names become extra properties under the name given by
                            // Utils.FirstCharUpper; if Add throws, the catch assigns through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed assignment falls back to an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // There are no child nodes to read, and continuing would eat the nodes that follow
            // this element.
            if (empty) { return; }
            // Nested objects each read through their own end tag, so the next EndElement reached
            // here belongs to this object.
            while (r.Read())
            {
                //end of Mo element
                if (r.NodeType == XmlNodeType.EndElement) { return; }


                // Skips whitespace, text and other non-element nodes.
                if (r.NodeType != XmlNodeType.Element) { continue; }



                // The element name selects the class; the child joins the list before its content
                // is read.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);


            }
        }
		public string MakePDn() {
			// Always returns the fixed string "None".
			return string.Format("None");//None
		}
    }
}
