namespace Calranex.Aci
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml;
	using System.Text.RegularExpressions;
	using Microsoft.CSharp.RuntimeBinder;

	//<summary>
	///Represents the SpanRtDestToVPortDef Aci object type.
	///<para>
	///Span Reference to Virtual Port Definition
	///</para></summary>
	public class SpanRtDestToVPortDef : ManagedObject
	{
		public SpanRtDestToVPortDef(){}
		/// <summary>
		/// Attaches this object under pMo and registers it there, so a null pMo throws.
		/// </summary>
		public SpanRtDestToVPortDef(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public SpanRtDestToVPortDef(ManagedObject pMo, string tDn)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// Sets the field directly without marking it dirty; MakeRn depends on this tDn.
			this.tDn=tDn;
		}



		/// <summary>
		///Marks all properties dirty. 
		/// Useful with WriteXmlOption.Dirty option
		/// to write the entire object to xml.
		/// </summary>
		public override void MarkDirty()
		{
			// Only four bits are set, and WriteXml here never checks the mask, so a Dirty write of
			// a dirty object yields a bare element plus its children.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		///Property ChildAction. 
		/// Represents the status of the children MOs during MO creation.
		/// If specified, this property should be zero or more comma separated ACI status values such as 'created' or 'modified', or 'deleted'.
		/// These values are used to control the processing of the child managed objects.
		/// Example Usage: To delete a sibling MO named 'somename' and create a new sibling MO with the same name but with different properties, 
		/// specify two MOs in the post as follows:
		/// &lt;fvEpP dn="uni/tn-t1/ap-ap1/epp-somename" childAction="deleted"/&gt;
		/// &lt;fvEpP dn="uni/tn-t1/ap-ap1/epp-somename" status="created,modified"&gt; ... &lt;/&gt;
		///
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		///Property LcOwn.
		/// Represents whether the object created locally or pushed from policy element.
		///</summary>
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		/// <summary>
		///Property ModTs.
		/// Represents when the object was last modified.
		///</summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		///Property TCl.
		/// Represents the target object's class.
		/// This property is populated automatically by the system .
		///</summary>
		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}

		/// <summary>
		///Property TDn.
		/// The target identity.
		/// This property uniquely identifies this MO in the system.
		///</summary>
		public string TDn
		{
			get
			{
				return this.tDn;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "spanRtDestToVPortDef", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty with nothing changed writes nothing; any other option writes every attribute
			// below.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				// An empty rn falls back to the last dn segment, so a dn ending in
				// "rtdestToVPortDef-[x]" gives that segment.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("status", this.status);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("tCl", this.tCl);
			}
			if ((WriteXmlOption.Dirty & option) != WriteXmlOption.Dirty)
			{
				w.WriteAttributeString("tDn", this.tDn);
			}

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be captured before the attribute walk moves the reader off the
			// element.
			bool empty = r.IsEmptyElement;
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
							// This works only when dn precedes rn among the attributes, since dn
							// has to be loaded first.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			} // while 
			// A self-closing element ends here, before any sibling nodes would be consumed.
			if (empty) return;
			while (r.Read())
			{
				// The matching end tag ends the loop; nested end tags are consumed by each child's
				// loader.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// Children are created by element name and appended in document order.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);


			} // while
		}
		public override string MakeRn()
		{
			// The tDn is wrapped in brackets, so a tDn of "a/b" gives "rtdestToVPortDef-[a/b]"; a
			// null tDn gives "rtdestToVPortDef-[]".
			return string.Format("rtdestToVPortDef-[{0}]", this.tDn);
		}
		public string MakePDn()
		{
			return string.Format("None");
		}


		public static string[] AccessPrivilege = {"access-connectivity-l1","admin"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","spanAVDest","spanVDest","spanVDestDef","unspecified"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,256,null,new string[]{},new string[]{"0-4294967295"});



		public static readonly AciMoMeta Meta = new AciMoMeta("SpanRtDestToVPortDef","spanRtDestToVPortDef","rtdestToVPortDef-{[TDn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"access-connectivity-l1","admin"},new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;


		private const uint FLD_MASK0 = 0b00001111;

	} // SpanRtDestToVPortDef Class
} // Namespace
