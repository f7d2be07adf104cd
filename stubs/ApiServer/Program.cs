// Stand-in for the photo site's server, which can't be had here: see SiteServer.
ApiServer.SiteServer.Build(args).Run();
