/*
 * Dependency kinds with Unknown as the 0 default and eleven concrete kinds numbered 1 to 11.
 */
namespace Dravonix.Common.Telemetry.Enum;

public enum ServiceDependencyType
{
	Unknown      = 0,
	HttpApi      = 1,
	GrpcService  = 2,
	Database     = 3,
	MessageQueue = 4,
	Cache        = 5,
	FileSystem   = 6,
	ExternalApi  = 7,
	WebSocket    = 8,
	EventStream  = 9,
	Lambda       = 10,
	StorageService = 11,
}
