// Stand-in for the web application under test: serves its one page, jQuery and a small JSON API
// over HTTPS on port 443, with the certificate that stubs/start makes. Users, sessions and teams
// live in memory.
const https = require('https'), fs = require('fs'), path = require('path'), crypto = require('crypto');
const users = new Map([['abc', 'abc123']]), sessions = new Set(), teams = [];
const files = {
  '/': [path.join(__dirname, 'index.html'), 'text/html'],
  '/jquery.js': [require.resolve('jquery/dist/jquery.min.js'), 'text/javascript'],
};

function api(method, url, session, body) {
  if (url.pathname.startsWith('/api/teams') && !sessions.has(session)) return [401, { error: 'Not logged in.' }];
  switch (method + ' ' + url.pathname) {
    case 'POST /api/login': {
      if (!users.has(body.userName) || users.get(body.userName) !== body.password) return [401, { error: 'Wrong user name or password.' }];
      const id = crypto.randomUUID();
      sessions.add(id);
      return [200, {}, { 'Set-Cookie': `session=${id}; Path=/; HttpOnly; Secure` }];
    }
    case 'POST /api/logout':
      sessions.delete(session);
      return [200, {}];
    case 'GET /api/session':
      return sessions.has(session) ? [200, {}] : [401, { error: 'Not logged in.' }];
    case 'GET /api/teams':
      return [200, teams.filter(team => team.name.includes(url.searchParams.get('name') || ''))];
    case 'POST /api/teams':
      teams.push({ name: body.name, note: body.note });
      return [201, {}];
  }
  return [404, { error: 'Not found.' }];
}

const certs = path.join(__dirname, 'certs');
https.createServer({ key: fs.readFileSync(path.join(certs, 'server.key')), cert: fs.readFileSync(path.join(certs, 'server.crt')) }, (req, res) => {
  let body = '';
  req.on('data', chunk => body += chunk).on('end', () => {
    const url = new URL(req.url, 'https://test.example');
    if (files[url.pathname]) {
      res.writeHead(200, { 'Content-Type': files[url.pathname][1] });
      return res.end(fs.readFileSync(files[url.pathname][0]));
    }
    const session = (/(?:^|;\s*)session=([^;]+)/.exec(req.headers.cookie || '') || [])[1];
    const [status, value, headers] = api(req.method, url, session, body ? JSON.parse(body) : {});
    res.writeHead(status, { 'Content-Type': 'application/json', ...headers });
    res.end(JSON.stringify(value));
  });
}).listen(443);
