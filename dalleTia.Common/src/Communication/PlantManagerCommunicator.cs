using System.Net;
using System.Runtime.Serialization;

namespace dalleTia.Common.Communication
{
	/// <summary>
	/// Posts requests to the plant manager over HTTP, as DataContract XML.
	/// </summary>
	public static class PlantManagerCommunicator
	{
		/// <summary>
		/// The path, under Parameters.PlantManagerEndpointAddress, that takes the requests.
		/// </summary>
		public const string ExecuteCommandPath = "ExecuteCommand";

		/// <summary>
		/// Sends the request and blocks until the answer is back. A command that fails on the
		/// server throws an exception with the server's message.
		/// </summary>
		public static RemoteResponse ExecuteCommand(RemoteRequest request)
		{
			var webRequest = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Parameters.PlantManagerEndpointAddress), ExecuteCommandPath));
			webRequest.Method = "POST";
			webRequest.ContentType = "application/xml; charset=utf-8";
			webRequest.Timeout = Timeout.Infinite;
			using (var requestStream = webRequest.GetRequestStream())
			{
				new DataContractSerializer(typeof(RemoteRequest)).WriteObject(requestStream, request);
			}

			try
			{
				using var response = webRequest.GetResponse();
				using var responseStream = response.GetResponseStream();
				return (RemoteResponse)new DataContractSerializer(typeof(RemoteResponse)).ReadObject(responseStream);
			}
			catch (WebException ex) when (ex.Response is HttpWebResponse errorResponse)
			{
				using var reader = new StreamReader(errorResponse.GetResponseStream());
				string message = reader.ReadToEnd();
				throw new Exception(string.IsNullOrWhiteSpace(message) ? errorResponse.StatusDescription : message, ex);
			}
		}
	}
}
