/*
 * Holds one output-only record of an object tree that is named "rtdestGroupRel-[tDn]" and
 * exchanged as XML. Parsing takes attributes into private fields, sends unrecognised ones to
 * xtraProperty, and then creates child objects through ClassFactory and lets each parse itself.
 * Writing mirrors this: it emits the attributes in the same order, then the children, then the end
 * tag. The static metadata describes each property's access type, allowed values and patterns.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Dynamic;
    using Microsoft.CSharp.RuntimeBinder;

    public class CallhomeRtDestGroupRel : ManagedObject
    {
        public CallhomeRtDestGroupRel()
        {
        }

        public CallhomeRtDestGroupRel(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public CallhomeRtDestGroupRel(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Setting the four low bits of dirtyMask0 makes a later Dirty write of this object include
        /// it.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0;}

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const UInt32 FLD_MASK0 = 0xf;

        protected internal string ChildAction { get { return this.childAction;} }
        public string LcOwn { get { return this.lcOwn;} }
        public string ModTs { get { return this.modTs;} }
        public string TCl { get { return this.tCl;} }
        public string TDn { get { return this.tDn;} }

        public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "callhomeRtDestGroupRel", option);
        }

        /// <summary>
        /// The Dirty check covers the whole element: a clean object emits neither its start tag nor
        /// any of its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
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
                // The regex walks dn from its start, pushing a group capture at each "[" and
                // popping it at each "]", and the conditional fails while captures remain, so it
                // removes everything up to the last slash at bracket depth zero. For example,
                // "uni/f/rtdestGroupRel-[uni/a/b]" becomes "rtdestGroupRel-[uni/a/b]"; a dn with
                // no such slash is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
           // This value must be taken while the reader is still on the element node, before the
           // attribute loop moves it.
           bool isEmpty = r.IsEmptyElement;
           this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
			    switch(r.Name)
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
                    // A non-empty rn is kept exactly as given, even when it differs from what the
                    // dn fallback would produce.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                }catch{
                    // The catch also covers the named cases, so a failure while deriving rn from
                    // dn lands here and stores the value under "Rn".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			

                        if (isEmpty) return;
			
            
            // The loop stops at the first EndElement, which belongs to this element, because each
            // child has already read through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // A tDn of "uni/a" yields "rtdestGroupRel-[uni/a]"; the brackets let a tDn containing
            // slashes stay in one name segment.
            return string.Format("rtdestGroupRel-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };

        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern has no anchors, and "defaultValue" and "never" are listed beside
        /// it as named values.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only read-write property, and its pattern allows at most three of created,
        /// modified and deleted, joined by commas.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TClMeta = new Calranex.Aci.AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"callhomeInvP", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly Calranex.Aci.AciPropertyMeta TDnMeta = new Calranex.Aci.AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The template "rtdestGroupRel-{[TDn]}" matches MakeRn, and TDnMeta carries the Naming
        /// access type that ties the name to tDn.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("CallhomeRtDestGroupRel", "callhomeRtDestGroupRel", "rtdestGroupRel-{[TDn]}", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly,  new string[] {}, new string[] {"admin"}, new Calranex.Aci.AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    }
}
