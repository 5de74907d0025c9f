/*
 * Represents a read-only managed object named by its tDn string, and moves it to and from XML.
 * LoadFromXml copies known attributes into private fields and keeps unknown ones in xtraProperty.
 * It then turns each nested element into a child through ClassFactory and loads it with the same
 * handle. WriteXml writes the same fields and then the child list back out. MakeRn builds the
 * relative name in the rtdom-[...] form that Meta also declares, and the static AciPropertyMeta
 * fields are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Definition of CompRtDom
    /// </summary>
    public class CompRtDom : ManagedObject
    {
        /// <summary>
        /// This privilege list is a separate array from the one passed to Meta, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "vmm-connectivity"};
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Holds the four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndex;
        public CompRtDom(){}
        /// <summary>
        /// A null pMo fails with NullReferenceException no later than the pMo.AddManagedObject
        /// call.
        /// </summary>
        public CompRtDom(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public CompRtDom(ManagedObject pMo, 
            string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned only after AddManagedObject returns, so during registration the
            // parent sees this object with tDn still null.
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            // This is an assignment, not an OR, so all four bits of FLD_MASK0 become set and any
            // higher bits in dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// None of these properties has a setter; values arrive only through LoadFromXml, plus tDn
        /// through the two-argument constructor.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string TCl
        {
            get { return tCl; }
        }
        public string TDn
        {
            get { return tDn; }
        }
        /// <summary>
        /// Appends to child without calling SetParentManagedObject, unlike the constructors, so
        /// mo's parent link is not touched here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compRtDom", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all: no element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is gated on All, so under Dirty a dirty object produces a bare
            // element that holds only its children's output.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // When rn is empty, the value falls back to dn minus its parent path. The balancing
            // groups count brackets, and the final slash must sit outside them. For dn
            // "uni/x/rtdom-[a/b]", "uni/x/" is stripped and "rtdom-[a/b]" is written. A dn with no
            // slash outside brackets is written whole.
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
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// This is read before moving to the attributes, because IsEmptyElement reports false
			// once the reader sits on an attribute node.
			bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // This relies on dn having been read already. If the rn attribute comes
                        // before dn, or dn is absent, an empty rn stays empty instead of being
                        // derived.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        // Unknown attribute names are kept with their first character upper-cased.
                        // If Add throws, for example on a repeated name, the catch stores the
                        // value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    //ignore tag
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement)
                return;
            // A child's LoadFromXml, built like this one, reads through its own end tag, so the
            // next Read lands on a sibling or on this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the concrete type; the child joins the list before it
                // loads.
                AciBase aa = ClassFactory.CreateObject(r.Name);
                child.Add(aa);
                aa.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // For example, tDn "abc" gives "rtdom-[abc]", and a null tDn gives "rtdom-[]" because
            // string.Format renders null as empty.
            return string.Format("rtdom-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Returns the fixed text "None" regardless of the object's state.
            return string.Format("None");
        }
        /// <summary>
        /// Static initializers run in textual order, so each property meta must stay above Meta,
        /// which reads them; if moved below, Meta would capture nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
        (
            "Dn", "dn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            0u, 256u, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta
        (
            "LcOwn", "lcOwn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with optional three-digit fractional seconds and
        /// an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
        (
            "ModTs", "modTs", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
        (
            "Rn", "rn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            0u, 256u, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Status is the only property here declared ReadWrite; its pattern allows up to three
        /// comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
        (
            "Status", "status", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta
        (
            "TCl", "tCl", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null,
            new string[] { "compCtrlr", "defaultValue", "unspecified" },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Naming access marks TDn as the value MakeRn places inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta
        (
            "TDn", "tDn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 
            0u, 256u, null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Bundles the seven property metas with the XML name compRtDom and the rn pattern, and
        /// declares the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta
        (
            "CompRtDom",  "compRtDom", "rtdom-{[TDn]}",
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			 new string[] {}, new string[] {"admin", "vmm-connectivity" }, 
			new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
        );
    }
}
