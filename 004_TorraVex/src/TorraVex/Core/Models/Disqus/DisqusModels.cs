/*
 * Response shapes for Disqus API calls. DisqusApiResponse carries the status code and paging
 * cursor. Its error subclass holds a string response and its generic subclass holds a typed
 * payload, and both expose it through GetData so callers can test IsError before casting. The
 * avatar types nest small and large links beside the avatar's own permalink and cache.
 */
namespace TorraVex.Core.Models.Disqus
{
	public class DisqusEmpty
	{
		private string _id;

		public DisqusEmpty()
		{

		}

		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}
	}

	#region DisqusApiResponse

	public abstract class DisqusApiResponse
	{
		private int _code;
		private Cursor _cursor;

		public abstract bool IsError { get; }
		/// <summary>
		/// Returns the response untyped: a string for errors, a TPayload otherwise.
		/// </summary>
		public abstract object GetData();

		public int Code
		{
			get { return _code; }
			set { _code = value; }
		}

		public Cursor Cursor
		{
			get { return _cursor; }
			set { _cursor = value; }
		}
	}

	public class DisqusApiResponseError : DisqusApiResponse
	{
		private string _response;

		public DisqusApiResponseError()
		{

		}

		public override bool IsError
		{
			get { return true; }
		}

		public string Response
		{
			get { return _response; }
			set { _response = value; }
		}

		public override object GetData()
		{
			return Response;
		}
	}

	public class DisqusApiResponseWithPayload<TPayload> : DisqusApiResponse
	{
		private TPayload _response;

		public DisqusApiResponseWithPayload()
		{

		}

		public override bool IsError
		{
			get { return false; }
		}

		public TPayload Response
		{
			get { return _response; }
			set { _response = value; }
		}

		public override object GetData()
		{
			return Response;
		}
	}

	#endregion

	public class AvatarLink
	{
		private string _permalink;
		private string _cache;

		public AvatarLink()
		{

		}

		public string Permalink
		{
			get { return _permalink; }
			set { _permalink = value; }
		}

		public string Cache
		{
			get { return _cache; }
			set { _cache = value; }
		}
	}

	/// <summary>
	/// Inherits Permalink and Cache for the main image, while Small and Large are separate
	/// AvatarLink objects and may be null.
	/// </summary>
	public class Avatar : AvatarLink
	{
		private AvatarLink _small;
		private AvatarLink _large;

		public Avatar()
		{

		}

		public AvatarLink Small
		{
			get { return _small; }
			set { _small = value; }
		}

		public AvatarLink Large
		{
			get { return _large; }
			set { _large = value; }
		}
	}
}
