/*
 * Maps one XML element's attributes (three name-or-label references, a description, a name and
 * bookkeeping fields) onto private fields and back. LoadFromXml fills the fields, puts unknown or
 * unparsable attributes in the inherited xtraProperty map, then builds children through
 * ClassFactory; WriteXml writes attributes only under WriteXmlOption.All. Its Meta gives a fixed
 * relative-name template, "ldevHint", and the class defines no MakeRn.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Calranex.Aci;


namespace Calranex.Aci
{
	/// <summary>
	/// Getters only, so values arrive through LoadFromXml.
	/// </summary>
	public class VnsLDevHint : ManagedObject
	{

		private string childAction;
		private string ctrctNameOrLbl;
		private string descr;
		private string graphNameOrLbl;
		private string lcOwn;
		private string modTs;
		private string name;
		private string nodeNameOrLbl;

		public VnsLDevHint()
		{
		}

		/// <summary>
		/// Links both ways with pMo, which must not be null because AddManagedObject is called on
		/// it.
		/// </summary>
		public VnsLDevHint(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns FLD_MASK0 (15) to dirtyMask0, clearing any bits above the low four.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction; 
			}
		}

		public string CtrctNameOrLbl
		{
			get
			{
				return ctrctNameOrLbl; 
			}
		}

		public string Descr
		{
			get
			{
				return descr; 
			}
		}

		public string GraphNameOrLbl
		{
			get
			{
				return graphNameOrLbl; 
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

		public string Name
		{
			get
			{
				return name; 
			}
		}

		public string NodeNameOrLbl
		{
			get
			{
				return nodeNameOrLbl; 
			}
		}
		/// <summary>
		/// Grants two roles, the same pair passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-policy"};
		/// <summary>
		/// Marked ReadWrite, as are descr, graphNameOrLbl, name, nodeNameOrLbl and status; dn,
		/// lcOwn, modTs and rn are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta CtrctNameOrLblMeta = new AciPropertyMeta("CtrctNameOrLbl", "ctrctNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "0-4294967295" });
		/// <summary>
		/// Allows up to 128 characters from letters, digits, space and the listed punctuation, with
		/// no quotes, angle brackets or square brackets.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta GraphNameOrLblMeta = new AciPropertyMeta("GraphNameOrLbl", "graphNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Allows up to 64 letters, digits, '-', '.', ':' or '_'.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NodeNameOrLblMeta = new AciPropertyMeta("NodeNameOrLbl", "nodeNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		private const uint FLD_MASK0 = 15U;
		/// <summary>
		/// The template "ldevHint" has no placeholder, so every such object shares one relative
		/// name under its parent.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsLDevHint", "vnsLDevHint", "ldevHint", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {"admin", "nw-svc-policy"}, new AciPropertyMeta[] { CtrctNameOrLblMeta,DescrMeta,DnMeta,GraphNameOrLblMeta,LcOwnMeta,ModTsMeta,NameMeta,NodeNameOrLblMeta,RnMeta,StatusMeta });
		 
		private static Dictionary<string,int> propertyIndex = null;
		
		/// <summary>
		/// Appends to the inherited child list without setting the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsLDevHint", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty a clean object writes nothing, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);

				w.WriteAttributeString("ctrctNameOrLbl", ctrctNameOrLbl);

				w.WriteAttributeString("descr", descr);

				w.WriteAttributeString("dn", dn);

				w.WriteAttributeString("graphNameOrLbl", graphNameOrLbl);

				w.WriteAttributeString("lcOwn", lcOwn);

				w.WriteAttributeString("modTs", modTs);

				w.WriteAttributeString("name", name);

				w.WriteAttributeString("nodeNameOrLbl", nodeNameOrLbl);

				// An empty rn is derived from dn by stripping through the last '/' outside square
				// brackets; for "uni/x/ldevHint" this writes "ldevHint".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

				w.WriteAttributeString("status", status);

			}

			childWriteXml(w, option);
			w.WriteEndElement();
		} 
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before the attribute walk, since IsEmptyElement refers to the element only
            // while the reader is on it.
            bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				try
				{
					switch (r.Name)
                    {	
						case "childAction":
							childAction = r.Value;
							break;
						
						case "ctrctNameOrLbl":
							ctrctNameOrLbl = r.Value;
							break;
						
						case "descr":
							descr = r.Value;
							break;
						
						case "dn":
							dn = r.Value;
							break;
						
						case "graphNameOrLbl":
							graphNameOrLbl = r.Value;
							break;
						
						case "lcOwn":
							lcOwn = r.Value;
							break;
						
						case "modTs":
							modTs = r.Value;
							break;
						
						case "name":
							name = r.Value;
							break;
						
						case "nodeNameOrLbl":
							nodeNameOrLbl = r.Value;
							break;
						
						case "rn":
							// Depends on dn appearing earlier in the element; otherwise an empty
							// rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						
						case "status":
							status = r.Value;
							break;
			   
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Catches a duplicate unknown name from Add and overwrites instead, keeping
					// the last value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (c) return;
			// Nested children consume their own subtrees, so the EndElement that returns here
			// closes this element.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				
				AciBase ch = ClassFactory.CreateObject(r.Name); 
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle); 
				
			}
		} 

		/// <summary>
		/// Has no placeholders and always returns "None".
		/// </summary>
		public string MakePDn()
		{
			
			return string.Format("None");
		}

	}


}
