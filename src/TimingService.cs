/*
 * Fetches the server time over HTTP, passes the JSON field server_time to
 * TimeData.UpdateServerTime, and reports the outcome through OnTimeObtained. GetTime only queues
 * the request; the base class later hands the finished request to Notify(IRequest), which
 * dispatches on its method path.
 */
using System;
using System.Text;

using Core;
using Core.Logging;
using Core.Networks;

using Newtonsoft.Json;

using CoreGame.Timing;

using BelteDex;
using BelteDex.Impl;

/// <summary>
/// Shape of the time response body: a single unsigned server_time field.
/// </summary>
class TimeDataFormat
{
	[JsonProperty("server_time")]
	public uint ServerTime { get; set; }
}

class TimingService : ServiceAbstract, ITimingService
{
	private const string TimeMethod = "/time";

	private readonly ILog _log = LogManager.CreateLogger("Gizmo.TimingService");
	
	public event Action<bool> OnTimeObtained = delegate { };
	
	public TimingService(IWebSocket socket, RequestsWorker requestsWorker, ISession sessionService)
		: base(socket, requestsWorker, sessionService)
	{
	}
	
	public void GetTime()
	{
		// The time request carries no session token and uses GET. The other numbers are passed to
		// RequestMetadata unchanged.
		var meta = new RequestMetadata(TimeMethod, 1, false, 3, 1, 5, "GET", sendViaWebSocket: false);
		var request = new Request(_socket, meta, null, this, _sessionService);
		AddRequest(request, false);
	}

	#region IService
	
	public override void Notify(AlleZo.Event ev)
	{
	}

	public override void Notify(IRequest request)
	{
		_log.InfoFormat("notify request ID {0}, Code {1}, Method {2}.", request.ID, request.Code, request.Method);

		switch (request.Method)
		{
			case TimeMethod:
				var data = request.RawResponse;
				// A missing body or a body that deserializes to null reports false without
				// updating the time.
				if (data != null)
				{
					var time = JsonConvert.DeserializeObject<TimeDataFormat>(Encoding.UTF8.GetString(data));

					if (time != null)
					{
						TimeData.UpdateServerTime(time.ServerTime);
						OnTimeObtained(true);
					}
					else
					{
						OnTimeObtained(false);
					}
				}
				else
				{
					OnTimeObtained(false);
				}
				break;
			// Any other method is only logged, and OnTimeObtained is not raised.
			default:
				_log.WarnFormat("unknown auth method {0}", request.Method);
				break;
		}
	}

	#endregion
}
