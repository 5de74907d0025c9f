/*
 * Represents one output-only managed object of the Aci tree, named by the target DN in tDn, and
 * converts it to and from XML. Static metadata describes each attribute and the class. LoadFromXml
 * fills the instance fields from a reader and WriteXml writes them back out. Both methods recurse
 * into objects held in the inherited child list. The constructors that take a parent link the
 * object into that parent before any value is set. MakeRn rebuilds the relative name from tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class PsuRtPsuInstPol : ManagedObject
    {
        /// <summary>
        /// Holds the same two privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] {"0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] {"0-4294967295" } );
        /// <summary>
        /// The pattern accepts year-month-day, a T, then hours:minutes:seconds, with an optional
        /// three-digit fraction and an optional +hh:mm offset; the two listed constants are also
        /// accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {"0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] {"0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricANodePGrp", "fabricLeNodePGrp", "fabricSpNodePGrp", "unspecified"  }, new string[] {"0-4294967295" } );
        /// <summary>
        /// TDn is the only property with Naming access, which matches the {[TDn]} slot in the rn
        /// template of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[] { }, new string[] {"0-4294967295" } );

        /// <summary>
        /// Combines the seven property descriptors with the rn template
        /// "rtfabricPsuInstPol-{[TDn]}" and marks the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PsuRtPsuInstPol", "psuRtPsuInstPol", "rtfabricPsuInstPol-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  },  new string[] { "admin", "fabric-protocol-util"  }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta  }  );

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Equals binary 1111, the same value that MarkDirty stores in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        private static Dictionary<string, int> propertyIndex;

        public PsuRtPsuInstPol()
        {
        }

        /// <summary>
        /// Sets the back link to the parent and then registers this object in the parent's
        /// children, so both sides refer to each other.
        /// </summary>
        public PsuRtPsuInstPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after registration with the parent, and it is the value MakeRn
        /// later puts between the brackets.
        /// </summary>
        public PsuRtPsuInstPol(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Sets all four low bits of the inherited mask at once, whatever they held before.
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
        /// Only appends to the child list; unlike the parent-taking constructors, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Uses the class's own element name and passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "psuRtPsuInstPol", option);


        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, a clean object writes nothing at all, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);
            // Attributes are written only in All mode; any other option produces a bare element
            // that holds just the children's output.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            // When rn is empty, it is taken from dn by removing the longest prefix that ends in a
            // '/' at bracket depth zero. For example, "uni/fabric/rtfabricPsuInstPol-[uni/x/y]"
            // gives "rtfabricPsuInstPol-[uni/x/y]", because the slashes inside the brackets are
            // ignored.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }

            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be read before the attribute loop, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            var empty = r.IsEmptyElement; //current element, such as <a />
            SetHandle(Acihandle);

            // Each attribute is handled on its own, so one failure does not stop the ones after
            // it.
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
                            // The fallback to dn works only if the dn attribute came earlier in
                            // the element; otherwise dn is still unset and the empty value is
                            // kept.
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
                            // Unrecognised attributes are kept under the name returned by
                            // Utils.FirstCharUpper; if this Add throws, the catch stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a known attribute fails to be stored, it is kept as an extra property
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content, and reading further would consume the nodes
            // that follow it.
            if (empty) { return; }
            // Each child consumes its own subtree, including its end tag, so the first EndElement
            // seen here closes this object.
            while (r.Read())
            {
                //end of Mo element
                if (r.NodeType == XmlNodeType.EndElement) { return; }


                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }



                // The class is chosen from the element name, and the child is added before it
                // loads, so it stays in the list even if loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);


            }
        }

        public override string MakeRn() {
            // The tDn is wrapped in brackets: "uni/x" gives "rtfabricPsuInstPol-[uni/x]", and a
            // null tDn gives "rtfabricPsuInstPol-[]".
            return string.Format("rtfabricPsuInstPol-[{0}]",tDn);
		}

		public string MakePDn() {
			// Always returns the literal text "None", whatever the object's state.
			return string.Format("None");//None
		}
    }
}
