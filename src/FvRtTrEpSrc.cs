/*
 * Represents an object whose name comes from a target dn (tDn) and maps it to and from XML, with
 * getter-only access to its fields. LoadFromXml assigns known attributes to fields, stores others
 * in xtraProperty, and recursively loads nested elements as ClassFactory-created children.
 * WriteXml outputs the fields under fvRtTrEpSrc and then lets childWriteXml write the children.
 * MakeRn composes the relative name from tDn. The static meta fields describe each property's XML
 * name, type and access kind.
 */
using System;
using System.Linq;
using System.Xml;


namespace Calranex.Aci{
    public class FvRtTrEpSrc : ManagedObject
    {
        /// <summary>
        /// Gives an object with no parent and all fields null, ready for LoadFromXml.
        /// </summary>
        public FvRtTrEpSrc()
        {
            
        }
        /// <summary>
        /// Sets the parent link before joining the parent. With tDn unset, MakeRn produces
        /// rttraceroutepTrEpSrc-[].
        /// </summary>
        public FvRtTrEpSrc(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FvRtTrEpSrc(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is stored after registration with the parent. It is the single value MakeRn
            // builds the name from.
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
           // Replaces dirtyMask0 with 15, setting bits 0 to 3 whatever was there before.
           dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The four low bits, 1|2|4|8 = 15, which MarkDirty assigns in one step.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)(1u << 0 | 1u << 1 | 1u << 2 | 1u << 3);
        public static string[] AccessPrivilege = { "admin","tenant-epg","tenant-network-profile" };
        private string childAction;
        protected internal string ChildAction
        {
            get { return childAction; } 
        }
        private string lcOwn;
        public string LcOwn
        {
            get { return lcOwn; } 
        }
        private string modTs;
        public string ModTs
        {
            get { return modTs; } 
        }
        private string tCl;
        public string TCl
        {
            get { return tCl; } 
        }
        private string tDn;
        public string TDn
        {
            get { return tDn; } 
        }
        /// <summary>
        /// Appends the object to child only; the parent link that the parented constructors set is
        /// not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        /// <summary>
        /// Fixes the element name to fvRtTrEpSrc and passes the option along.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvRtTrEpSrc", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing, children included, because the return
            // comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
               return;
            }

            w.WriteStartElement(localName);
                // The All check on every attribute means any other option, Dirty included,
                // produces an attribute-free element that only wraps its children.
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
                // A dn with no slash outside brackets leaves the pattern unmatched, so rn is
                // written as the whole dn.
                if (option == WriteXmlOption.All)
                {
                   // When rn is empty, the last dn segment stands in; for a dn of
                   // "a/b/rttraceroutepTrEpSrc-[x]" the written rn is "rttraceroutepTrEpSrc-[x]".
                   // The pattern strips up to the last slash outside brackets, so a slash inside the
                   // bracketed tDn is kept.
                   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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

            // Children follow the attributes inside this element and receive the same option.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is taken before the reader steps onto attributes, where it would
            // report false. Checking it later would make a self-closing element seem to have
            // content.
            var empty = r.IsEmptyElement;
            // The handle is stored first and handed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                   // Names listed here go to fields. Every other attribute is kept in xtraProperty
                   // under Utils.FirstCharUpper of its name.
                   switch (r.Name)
                   {
                       case "childAction" :
                         childAction =  r.Value;
                         break;
                       case "dn" :
                         dn =  r.Value;
                         break;
                       case "lcOwn" :
                         lcOwn =  r.Value;
                         break;
                       case "modTs" :
                         modTs =  r.Value;
                         break;
                       case "rn" :
                         // An empty rn is rebuilt from dn only when dn was read earlier in the
                         // attribute list. If rn comes first, dn is null and rn stays empty.
                         rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                         break;
                       case "status" :
                         status =  r.Value;
                         break;
                       case "tCl" :
                         tCl =  r.Value;
                         break;
                       case "tDn" :
                         tDn =  r.Value;
                         break;
                       default:
                           // If Add throws, such as for a key that already exists, the catch
                           // writes the value by indexer.
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                   }
                 }catch(Exception)
                 {
                   // Any exception in the switch ends up here, and the indexer replaces an
                   // existing entry, so the last value of a repeated unknown attribute is kept.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }
            // A self-closing element has no children, so returning here leaves the parent's
            // following nodes unread.
            if(empty)
            {
               return;
            }
            // Because each child reads its own subtree in LoadFromXml, the first EndElement
            // reached here is this element's closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Non-element nodes such as whitespace, text and comments are passed over. Each
                // element becomes a ClassFactory object that is added to child before loading.
                if (r.NodeType != XmlNodeType.Element){continue;}AciBase xtra = ClassFactory.CreateObject(r.Name);
                child.Add(xtra);
                xtra.LoadFromXml(r,Acihandle);
            }
        }
        public override string MakeRn()
        {
            // With tDn x the result is rttraceroutepTrEpSrc-[x]; with a null tDn it is
            // rttraceroutepTrEpSrc-[].
            return string.Format(@"rttraceroutepTrEpSrc-[{0}]",tDn);
        }
        public string MakePDn()
        {
            // Returns the fixed text None for any object.
            return string.Format("None");
        }
        #region Meta Information
        /// <summary>
        /// Dn, Rn and TDn use the same range arguments, and only TDn is Naming, which matches
        /// MakeRn taking the name from tDn alone.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			            new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Names the allowed lcOwn values; LoadFromXml does not check incoming values against them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			            new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds. An optional three-digit fraction and an optional +hh:mm offset may
        /// follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			            new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status is the one ReadWrite property. Its pattern admits up to three of created,
        /// modified and deleted with commas between, such as modified,deleted, and it admits the
        /// empty string too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			            new string[] { @"defaultValue", @"traceroutepTrEp", @"unspecified" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn", typeof(string),
			            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
			            new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The rn template rttraceroutepTrEpSrc-{[TDn]} mirrors MakeRn and the privilege list
        /// mirrors AccessPrivilege, so a change to either must be made in both places.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtTrEpSrc","fvRtTrEpSrc",@"rttraceroutepTrEpSrc-{[TDn]}",
			            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			            new string[] { }, new string[] { @"admin" ,"tenant-epg","tenant-network-profile"}, new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta });
        #endregion Meta Information
   }
}
