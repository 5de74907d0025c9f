/*
 * Represents one managed object that moves as XML and is named by a target DN held in brackets in
 * its relative name. LoadFromXml fills the fields from attributes, parks unknown ones in
 * xtraProperty and builds nested elements through ClassFactory, recursing into each. WriteXml
 * emits the same fields as attributes and passes children to childWriteXml. The private fields
 * change only in the constructor taking tDn or in LoadFromXml, because every property is get-only.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml;

    public class FvRtToEpIpForEpToEp: ManagedObject
    {

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// MarkDirty assigns this value, setting the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyIndexes;
        

        public FvRtToEpIpForEpToEp() { }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// children. A null pMo throws NullReferenceException at the AddManagedObject call.
        /// </summary>
        public FvRtToEpIpForEpToEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also sets tDn, the only property marked Naming and the value MakeRn puts in brackets.
        /// </summary>
        public FvRtToEpIpForEpToEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so any dirtyMask0 bits outside FLD_MASK0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        
        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills. Unlike the
        /// constructors, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtToEpIpForEpToEp", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even an empty element. A dirty one writes
        /// the element with no attributes, because each attribute is guarded by option == All, and
        /// then writes its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the RN is the last DN segment. The pattern
                // strips everything up to the final slash, so "uni/tn-a/x" gives "x".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. Unless that element is empty, r is left on its
        /// matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            
            // Read first because once r moves to an attribute, IsEmptyElement reports false.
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

                        // Relies on dn having come earlier in the attribute list; otherwise an
                        // empty rn stays empty. With dn
                        // "uni/tn-a/rtdbgacToEpIpForEpToEp-[uni/tn-b]", the fallback yields
                        // "rtdbgacToEpIpForEpToEp-[uni/tn-b]". The balancing group d counts open
                        // brackets, and the conditional rejects any slash matched while one is
                        // still open.
                        case "rn":
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                                      ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                      : r.Value;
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached on any exception in the try, including a failed rn fallback or a
                    // failed Add. The value is then stored through the indexer under the
                    // FirstCharUpper name, even when the attribute was a known one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume.
            if (isEmptyElement)
            {
                return;
            }
            while(r.Read())
            {
                // Assumes each child load stops at its own end tag, so the first EndElement seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the class. The child joins the list before it is loaded
                // and gets the same handle.
                AciBase retchild = ClassFactory.CreateObject(r.Name);
                base.child.Add(retchild);
                retchild.LoadFromXml(r, Acihandle);
            
            }
        }

        /// <summary>
        /// For tDn "uni/tn-a" this gives "rtdbgacToEpIpForEpToEp-[uni/tn-a]", which matches Meta's
        /// pattern. A null tDn leaves the brackets empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtdbgacToEpIpForEpToEp-[{0}]", tDn);
        }

        /// <summary>
        /// Always returns the literal "None"; with no arguments, string.Format returns the text
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        // Constants
        public static string[] AccessPrivilege = {"admin", "tenant-epg", "tenant-network-profile"};


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern takes up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgacEpToEp", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Static fields initialize in textual order, so Meta must stay below the entries it lists
        /// and below AccessPrivilege, or it would receive nulls. childAction is read and written
        /// but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpIpForEpToEp", "fvRtToEpIpForEpToEp", "rtdbgacToEpIpForEpToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, AccessPrivilege, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }
}
