/*
 * Maps one read-only relation object to and from XML and gives it a relative name built from its
 * target DN. Static AciPropertyMeta and AciMoMeta objects describe each attribute and the class.
 * LoadFromXml copies the attributes of the reader's current element into private fields, sends
 * unknown or failing ones to xtraProperty, then builds child objects through ClassFactory.
 * WriteXml writes the same fields back under one element and then the children. MakeRn formats the
 * naming field tDn, which either a constructor or LoadFromXml must set first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Collections = System.Collections;

namespace Calranex.Aci
{

    /// <summary>
    /// Exposes only getters, so outside the tDn constructor its fields change only through
    /// LoadFromXml.
    /// </summary>
    public class SpanRtSrcToVPortDef : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Sets the low four bits; MarkDirty copies this whole value into dirtyMask0 rather than
        /// OR-ing single field bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fU;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Holds the same two privilege names that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
        //Properties
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"spanAVSrc", @"spanVSrc", @"spanVSrcDef", @"unspecified" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// TDn is the only property here with Naming access, and Meta's rn pattern is built from
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] { "0-4294967295" } );
        			
        /// <summary>
        /// The rn pattern "rtsrcToVPortDef-{[TDn]}" puts the target DN in square brackets, the same
        /// shape MakeRn formats.
        /// </summary>
        public static readonly  AciMoMeta Meta=new AciMoMeta("SpanRtSrcToVPortDef", "spanRtSrcToVPortDef", "rtsrcToVPortDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "access-connectivity-l1" , "admin" }, new AciPropertyMeta[] {  DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta  } );

        public SpanRtSrcToVPortDef () {}

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's children, so
        /// the parent must not be null.
        /// </summary>
        public SpanRtSrcToVPortDef(ManagedObject pMo) {
           
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same as the parent-only constructor, but also fills the naming field, so MakeRn gives a
        /// full name right after construction.
        /// </summary>
        public SpanRtSrcToVPortDef(ManagedObject pMo, string tDn) {
           
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Flags every tracked field at once, so a later WriteXml with the Dirty option no longer
        /// returns early on IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction => childAction;

        public string LcOwn => lcOwn;

        public string ModTs => modTs;

        public string TCl => tCl;

        public string TDn => tDn;


        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "spanRtSrcToVPortDef", option);
        }

        /// <summary>
        /// With Dirty and a clean object nothing is written. Each attribute is guarded by option ==
        /// All, so under any other option only the element, its children and the closing tag are
        /// written. Attributes are written in a fixed alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if( option == WriteXmlOption.Dirty && !IsDirty())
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
                w.WriteAttributeString("dn", dn);
            }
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
                // When rn is empty, it is taken from dn: the regex tracks bracket depth with a
                // balancing group and removes everything up to the last slash at depth zero. For
                // "a/rtsrcToVPortDef-[x/y]" the slash inside the brackets is skipped and
                // "rtsrcToVPortDef-[x/y]" remains. If dn has no slash outside brackets, dn is kept
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with the reader on this object's start element; it returns with the
        /// reader on this element's end tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
                            // An empty rn attribute is rebuilt from dn with the same
                            // slash-stripping regex as WriteXml, so a dn attribute that comes
                            // later in the element is not seen here.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unknown attribute names are kept with their first character upper-cased.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from a case lands here, and the indexer stores the raw value
                    // instead, so a repeated unknown name keeps its last value rather than
                    // aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag to read past.
            if (isEmpty) return;
            while (r.Read())
            {
                // Each child consumes its own subtree, so the first end element met here closes
                // this element.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element becomes an object chosen by its tag name; it is added before
                // it loads, and it reads its own attributes and children with the same handle.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// The tDn value goes between square brackets; for tDn "x" this gives
        /// "rtsrcToVPortDef-[x]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtsrcToVPortDef-[{0}]", tDn);
        }
        /// <summary>
        /// Always returns the literal "None"; the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
