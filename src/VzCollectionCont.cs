/*
 * Models a read-only managed object whose rn wraps a collection dn in brackets, as
 * "collectionDn-[...]". It has no setters and no dirty bits of its own. Values arrive through
 * LoadFromXml or through the constructor that takes collectionDn. WriteXml emits attributes only
 * in All mode, while loading keeps unknown or failing attributes in xtraProperty and builds nested
 * elements through ClassFactory.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	public class VzCollectionCont : ManagedObject {
        private string childAction;
        private string collectionDn;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// Only the bits 1, 2, 4 and 8 (summing to 15) are defined, because no property here has a
        /// setter with its own bit; MarkDirty sets all four.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public VzCollectionCont()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as the parent, then registers this object with it.
        /// </summary>
        public VzCollectionCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the naming value directly, without validation or dirty bits; MakeRn builds the
        /// rn from it.
        /// </summary>
        public VzCollectionCont(ManagedObject pMo, string collectionDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.collectionDn = collectionDn;
        }
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string CollectionDn {
            get {
                return collectionDn;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }
        public string Name {
            get {
                return name;
            }
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "vzCollectionCont" as the element name; the overload below accepts another.
            WriteXml(w, "vzCollectionCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode writes nothing unless IsDirty reports a change. Even then it writes only
            // the bare element and its children, because every attribute below requires All; other
            // non-All options behave the same way.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("collectionDn", collectionDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);}

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                // The bracket tracking matters here. For dn "uni/tn-a/collectionDn-[uni/tn-b/x]"
                // the slashes inside the brackets sit at depth one and cannot end the match, so
                // the derived rn is "collectionDn-[uni/tn-b/x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);}

            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes, since on an attribute node IsEmptyElement reports
            // false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Fields are assigned as read, with no validation and no dirty bits set.
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "collectionDn":
                            collectionDn = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "monPolDn":
                            monPolDn = r.Value; break;
                        case "name":
                            name = r.Value; break;
                        case "rn":
                            // Deriving rn from dn needs dn to have appeared earlier among the
                            // attributes; otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;

                        default:
                            // Unrecognised attributes, including any uid, are kept in
                            // xtraProperty; if Add fails, the catch below stores the value through
                            // the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
				catch(Exception e)
				{
					// Any failure in the switch keeps the attribute under the FirstCharUpper form
					// of its name, and the exception is discarded.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no children; reading further would consume the parent's
            // nodes.
            if (empty) {
                return;
            }
            // Each nested element is created by name, added to the child list and loads its own
            // subtree, returning at its end tag, so the next EndElement here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
		public override string MakeRn()
		{
			// For collectionDn "uni/tn-b/x" this gives "collectionDn-[uni/tn-b/x]"; the brackets
			// stop the rn regex from treating the inner slashes as separators.
			return string.Format("collectionDn-[{0}]", collectionDn);
		}
		public string MakePDn()
		{
			// Returns the literal text "None" regardless of state.
			return string.Format("None");
		}
        new public static string[] AccessPrivilege = {
       "admin",
        };

        /// <summary>
        /// CollectionDn is the Naming property, the value MakeRn wraps in brackets.
        /// </summary>
        new public static readonly AciPropertyMeta CollectionDnMeta = new AciPropertyMeta("CollectionDn", "collectionDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        new public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Class metadata: rn format with the bracketed CollectionDn, OutputOnly access, related class
    /// names, privileges and the property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzCollectionCont", "vzCollectionCont", "collectionDn-{[CollectionDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { CollectionDnMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta });
}
}
