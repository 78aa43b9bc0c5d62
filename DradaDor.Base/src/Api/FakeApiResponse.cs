/*
 * Holds a faked reply's verb, status code, body text and duration, exposing all but the verb;
 * defaults are GET, 200, no content and zero duration.
 */
using System.Net;
using System.Runtime.CompilerServices;
using System;
using System.Net.Http;

namespace DradaDor.Base.Api
{
	public class FakeApiResponse
	{
		private string _verb = "GET";
		private int _statusCode = (int)HttpStatusCode.OK;
		private string? _content;
		private TimeSpan _duration = TimeSpan.FromMilliseconds(0.0);

		public int StatusCode => _statusCode;
		public string? Content => _content;
		public TimeSpan Duration => _duration;
	}
}
