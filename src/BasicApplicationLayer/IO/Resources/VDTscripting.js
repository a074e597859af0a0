// VDTscripting.js: functions called by the markup of HTMLWriter.
// Each collapsible block has a content element (id) and two icons (idOpen, idClose).
function Toggle_DivBlock(id, idOpen, idClose) {
    var block = document.getElementById(id);
    if (block == null) return false;
    var show = block.style.display == 'none';
    block.style.display = show ? '' : 'none';
    var open = document.getElementById(idOpen), close = document.getElementById(idClose);
    if (open != null) open.style.display = show ? 'none' : '';
    if (close != null) close.style.display = show ? '' : 'none';
    return false;
}

// Called right after a block is written: shows the icon that fits the block's initial state.
function Check_DivBlockVariant(id, idOpen, idClose) {
    var block = document.getElementById(id);
    if (block == null) return;
    var hidden = block.style.display == 'none';
    var open = document.getElementById(idOpen), close = document.getElementById(idClose);
    if (open != null) open.style.display = hidden ? '' : 'none';
    if (close != null) close.style.display = hidden ? 'none' : '';
}

// Tab switching for TabControl (JavaScript links): marks the tab li with the given id 'current',
// its siblings 'empty', and shows the element id + '_Content' while hiding the siblings' ones.
function Select_TabPage(id) {
    var tab = document.getElementById(id);
    if (tab == null) return false;
    var items = tab.parentNode.getElementsByTagName('li');
    for (var i = 0; i < items.length; i++) {
        var current = items[i] == tab;
        items[i].className = current ? 'current' : 'empty';
        var content = document.getElementById(items[i].id + '_Content');
        if (content != null) content.style.display = current ? '' : 'none';
    }
    return false;
}
