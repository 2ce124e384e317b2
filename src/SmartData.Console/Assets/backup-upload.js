// The upload panel of the Backups page (Views/System/_BackupUpload): sends a .smartbackup file
// to the URL in #upload-panel's data-upload-url and shows its progress and result.
window.backupUpload = (function () {
    var request = null;
    function el(id) { return document.getElementById(id); }
    function show(id, visible) { el(id).classList.toggle('hidden', !visible); }
    function size(bytes) {
        if (bytes < 1024) return bytes + ' B';
        if (bytes < 1024 * 1024) return (bytes / 1024).toFixed(1) + ' KB';
        return (bytes / (1024 * 1024)).toFixed(1) + ' MB';
    }
    function finish(ok, text) {
        request = null;
        show('upload-progress', false);
        var result = el('upload-result');
        result.className = 'text-sm px-3 py-2 rounded-sm ' + (ok ? 'bg-emerald-50 text-emerald-700' : 'bg-red-50 text-red-700');
        result.textContent = text;
        show('upload-result', true);
    }
    function reloadList() {
        var panel = el('upload-panel');
        htmx.ajax('GET', panel.dataset.listUrl, { target: '#backup-list', select: '#backup-list', swap: 'outerHTML' });
    }
    return {
        selectFile: function (file) {
            if (!file) return;
            show('upload-picker', false);
            show('upload-result', false);
            show('upload-progress', true);
            el('upload-filename').textContent = file.name;
            el('upload-bar').style.width = '0%';
            el('upload-stats').textContent = '0 B / ' + size(file.size);
            el('upload-status').textContent = 'Uploading...';
            var form = new FormData();
            form.append('file', file);
            request = new XMLHttpRequest();
            request.open('POST', el('upload-panel').dataset.uploadUrl);
            request.upload.onprogress = function (e) {
                if (!e.lengthComputable) return;
                el('upload-bar').style.width = Math.round(e.loaded / e.total * 100) + '%';
                el('upload-stats').textContent = size(e.loaded) + ' / ' + size(e.total);
                if (e.loaded === e.total) el('upload-status').textContent = 'Storing...';
            };
            request.onload = function () {
                var body = {};
                try { body = JSON.parse(request.responseText); } catch (e) { }
                if (request.status >= 200 && request.status < 300) {
                    finish(true, 'Stored ' + body.name + ' (' + size(body.size) + ').');
                    reloadList();
                } else {
                    finish(false, body.message || ('Upload failed: HTTP ' + request.status));
                }
            };
            request.onerror = function () { finish(false, 'Upload failed: the server could not be reached.'); };
            request.send(form);
        },
        cancel: function () {
            if (request) request.abort();
            finish(false, 'Upload cancelled.');
        },
        reset: function () {
            if (request) request.abort();
            request = null;
            show('upload-progress', false);
            show('upload-result', false);
            show('upload-picker', true);
            var input = el('upload-picker').querySelector('input[type=file]');
            if (input) input.value = '';
        }
    };
})();
