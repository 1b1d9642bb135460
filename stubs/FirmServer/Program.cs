// Stand-in for the firm back end: starts the gRPC services on the framework's own server, where --urls says.
FirmServer.FirmServerHost.Build(args).Run();
