/*
 * Classes that build a filter expression as a tree of plain data: And, Or and Not wrap other
 * filters, while EqualsFilter and ContainsFilter are leaves holding a property name and a value.
 * Nothing here evaluates a filter; the types only record its structure. And and Or each make a new
 * two-element node rather than appending to an existing one, so chaining a.And(b).And(c) nests one
 * AndFilter inside another.
 */
using System;
using System.Collections.Generic;

namespace TorraVex.Core.Utilities
{
	public abstract class Filter
	{
		protected Filter()
		{
		}

		public AndFilter And(Filter filter)
		{
			if (filter == null) throw new ArgumentNullException("filter");
			Filter[] filters = new Filter[2];
			filters[0] = this;
			filters[1] = filter;
			return new AndFilter(filters);
		}

		public OrFilter Or(Filter filter)
		{
			if (filter == null) throw new ArgumentNullException("filter");
			Filter[] filters = new Filter[2];
			filters[0] = this;
			filters[1] = filter;
			return new OrFilter(filters);
		}

		public NotFilter Not()
		{
			return new NotFilter(this);
		}
	}

	public class AndFilter : Filter
	{
		public List<Filter> Filters { get; set; }

		public AndFilter()
		{
			Filters = new List<Filter>();
		}

		public AndFilter(params Filter[] filters)
		{
			if (filters == null) throw new ArgumentNullException("filters");
			// The list is a copy of the passed array, so later changes to the array don't reach
			// the filter.
			Filters = new List<Filter>(filters);
		}
	}

	public class OrFilter : Filter
	{
		public List<Filter> Filters { get; set; }

		public OrFilter()
		{
			Filters = new List<Filter>();
		}

		public OrFilter(params Filter[] filters)
		{
			if (filters == null) throw new ArgumentNullException("filters");
			Filters = new List<Filter>(filters);
		}
	}

	public class NotFilter : Filter
	{
		public Filter InnerFilter { get; set; }

		/// <summary>
		/// Leaves InnerFilter null, unlike the other constructor, which rejects null.
		/// </summary>
		public NotFilter()
		{
		}

		public NotFilter(Filter innerFilter)
		{
			if (innerFilter == null) throw new ArgumentNullException("innerFilter");
			InnerFilter = innerFilter;
		}
	}

	public class EqualsFilter : Filter
	{
		public string PropertyName { get; set; }

		public string Value { get; set; }

		public EqualsFilter()
		{
			// Defaults to empty strings, whereas the two-argument constructor stores whatever it
			// is given, null included.
			PropertyName = "";
			Value = "";
		}

		public EqualsFilter(string propertyName, string value)
		{
			PropertyName = propertyName;
			Value = value;
		}
	}

	public class ContainsFilter : Filter
	{
		public string PropertyName { get; set; }

		public string Value { get; set; }

		public ContainsFilter()
		{
			PropertyName = "";
			Value = "";
		}

		public ContainsFilter(string propertyName, string value)
		{
			PropertyName = propertyName;
			Value = value;
		}
	}
}
